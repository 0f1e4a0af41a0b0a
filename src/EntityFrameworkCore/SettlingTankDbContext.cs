/*
 * EF Core context over the module's five entity sets, each mapped to a prefixed table and filtered
 * to the current tenant. The filter reads the injected current tenant at each query, so changing
 * the tenant changes what the same context instance returns.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Clients;
using Zalvotia.Ics.SettlingTank.Records;

namespace Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

/// <summary>
/// The module's tables; every query sees only the current tenant's rows.
/// </summary>
public class SettlingTankDbContext : DbContext
{
    private readonly ICurrentTenant _currentTenant;

    public DbSet<SettlingTankClient> SettlingTankClients { get; set; }

    public DbSet<SettlingTankClientAlarmSetting> SettlingTankClientAlarmSettings { get; set; }

    public DbSet<SettlingTankClientVerificationSetting> SettlingTankClientVerificationSettings { get; set; }

    public DbSet<SettlingTankRecord> SettlingTankRecords { get; set; }

    public DbSet<SettlingTankAlertRecord> SettlingTankAlertRecords { get; set; }

    public SettlingTankDbContext(DbContextOptions<SettlingTankDbContext> options, ICurrentTenant currentTenant) : base(options)
    {
        _currentTenant = currentTenant;
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);
        // Every set must be configured here. A set left out gets the default table name and no
        // tenant filter.
        ConfigureTenantTable<SettlingTankClient>(modelBuilder);
        ConfigureTenantTable<SettlingTankClientAlarmSetting>(modelBuilder);
        ConfigureTenantTable<SettlingTankClientVerificationSetting>(modelBuilder);
        ConfigureTenantTable<SettlingTankRecord>(modelBuilder);
        ConfigureTenantTable<SettlingTankAlertRecord>(modelBuilder);
    }

    /// <summary>
    /// Names the table by prefix and entity, in the module's schema, and filters it by tenant.
    /// </summary>
    private void ConfigureTenantTable<TEntity>(ModelBuilder modelBuilder) where TEntity : class, IMultiTenant
    {
        modelBuilder.Entity<TEntity>(b =>
        {
            b.ToTable(SettlingTankDbProperties.DbTablePrefix + typeof(TEntity).Name, SettlingTankDbProperties.DbSchema);
            // The field is read per query instead of fixing a value into the cached model. A null
            // current Id matches host rows whose TenantId is null, as the tests check.
            b.HasQueryFilter(e => e.TenantId == _currentTenant.Id);
        });
    }
}
