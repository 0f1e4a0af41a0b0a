/*
 * Builds the application from the EF Core module with its connection string pointing at a new temp
 * Sqlite file, creates the schema, and serves everything from one scope. Store, Get and Tenant all
 * share that scope and so one DbContext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

namespace Zalvotia.Ics.SettlingTank;

/// <summary>
/// The application made from the EF Core module, on a new Sqlite file, with one scope to resolve from.
/// </summary>
public sealed class SettlingTankTestApplication : IDisposable
{
    private readonly IAbpApplicationWithInternalServiceProvider _application;
    private readonly IServiceScope _scope;
    /// <summary>
    /// A new file name per instance keeps test databases apart.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    public SettlingTankTestApplication()
    {
        _application = AbpApplicationFactory.Create<SettlingTankEntityFrameworkCoreModule>(options =>
            options.Services.ReplaceConfiguration(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:SettlingTank"] = "Data Source=" + _databasePath })
                .Build()));
        _application.Initialize();
        _scope = _application.ServiceProvider.CreateScope();
        Get<SettlingTankDbContext>().Database.EnsureCreated();
    }

    public T Get<T>() => _scope.ServiceProvider.GetRequiredService<T>();

    public void Store(params object[] entities)
    {
        var dbContext = Get<SettlingTankDbContext>();
        dbContext.AddRange(entities);
        dbContext.SaveChanges();
    }

    /// <summary>
    /// Disposing the returned handle restores the previous tenant, so tests wrap lookups in using
    /// blocks.
    /// </summary>
    public IDisposable Tenant(Guid? id) => Get<ICurrentTenant>().Change(id);

    public void Dispose()
    {
        // The scope and application, which hold the context on the file, are disposed before the
        // file is deleted.
        _scope.Dispose();
        _application.Dispose();
        File.Delete(_databasePath);
    }
}
