/*
 * Registers the Sqlite context, one memory cache and the two cached repositories with the ABP
 * container.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SettlingTank.Clients;

namespace Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

/// <summary>
/// Stores the module's entities in Sqlite, under the connection string SettlingTankDbProperties.ConnectionStringName.
/// </summary>
[DependsOn(typeof(SettlingTankDomainModule))]
public class SettlingTankEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var configuration = context.Services.GetConfiguration();
        // The context is scoped and reads its connection string by name from configuration. The
        // test application replaces that configuration with one pointing at a temp file.
        context.Services.AddDbContext<SettlingTankDbContext>(options =>
            options.UseSqlite(configuration.GetConnectionString(SettlingTankDbProperties.ConnectionStringName)));
        context.Services.AddMemoryCache();
        // Repositories are transient but share the singleton memory cache, so entries outlive each
        // repository and scope.
        context.Services.AddTransient<ISettlingTankClientRepository, EfCoreSettlingTankClientRepository>();
        context.Services.AddTransient<ISettlingTankClientAlarmSettingRepository, EfCoreSettlingTankClientAlarmSettingRepository>();
    }
}
