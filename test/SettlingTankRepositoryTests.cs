/*
 * Tests that the module resolves both repositories, that lookups stay within the current tenant
 * and follow the cache, and that each set maps to a prefixed table and returns only its own
 * tenant's rows. Each test gets its own application, database file and cache, while the two tenant
 * Ids are shared.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.SettlingTank.Clients;
using Zalvotia.Ics.SettlingTank.EntityFrameworkCore;
using Zalvotia.Ics.SettlingTank.Enums;
using Zalvotia.Ics.SettlingTank.Records;

namespace Zalvotia.Ics.SettlingTank;

public class SettlingTankRepositoryTests : IDisposable
{
    private static readonly Guid TenantA = Guid.NewGuid();
    private static readonly Guid TenantB = Guid.NewGuid();
    /// <summary>
    /// xUnit builds a new instance per test, so each test starts from an empty database and an
    /// empty cache.
    /// </summary>
    private readonly SettlingTankTestApplication _app = new();

    public void Dispose() => _app.Dispose();

    [Fact]
    public void Application_resolves_both_repositories()
    {
        Assert.IsType<EfCoreSettlingTankClientRepository>(_app.Get<ISettlingTankClientRepository>());
        Assert.IsType<EfCoreSettlingTankClientAlarmSettingRepository>(_app.Get<ISettlingTankClientAlarmSettingRepository>());
    }

    [Fact]
    public async Task Terminal_lookup_is_per_tenant_and_follows_the_cache()
    {
        // Both terminals share code T1 and differ only by tenant, so a lookup that ignored the
        // tenant would return the wrong name.
        _app.Store(
            new SettlingTankClient(Guid.NewGuid(), TenantA, "T1", "tank A", null, null, null),
            new SettlingTankClient(Guid.NewGuid(), TenantB, "T1", "tank B", null, null, null));
        var repository = _app.Get<ISettlingTankClientRepository>();

        SettlingTankClient found;
        using (_app.Tenant(TenantA))
        {
            found = await repository.GetCacheAsync("T1");
            Assert.Equal("tank A", found.Name);
            // A miss is not cached, so once T2 is stored the next lookup reads the database and
            // finds it.
            Assert.Null(await repository.GetCacheAsync("T2"));
            _app.Store(new SettlingTankClient(Guid.NewGuid(), TenantA, "T2", "tank A2", null, null, null));
            Assert.Equal("tank A2", (await repository.GetCacheAsync("T2")).Name);
        }
        using (_app.Tenant(TenantB))
        {
            Assert.Equal("tank B", (await repository.GetCacheAsync("T1")).Name);
        }

        // Outside a tenant scope the current tenant is null, but SetCacheAsync keys by the
        // terminal's own TenantA, so the TenantA lookup below sees the new name.
        found.Name = "renamed";
        await repository.SetCacheAsync(found);
        using (_app.Tenant(TenantA))
        {
            Assert.Equal("renamed", (await repository.GetCacheAsync("T1")).Name);
        }
    }

    [Fact]
    public async Task Alarm_setting_lookup_is_by_id_within_the_tenant()
    {
        var setting = new SettlingTankClientAlarmSetting(Guid.NewGuid(), TenantA, "limits", 1, 9, 0, 40, 6, 9, 0, 40, 0, 5, 10, null, null);
        _app.Store(setting);
        var repository = _app.Get<ISettlingTankClientAlarmSettingRepository>();

        using (_app.Tenant(TenantA))
        {
            Assert.Equal(9, (await repository.GetCacheAsync(setting.Id)).MaxValuePH);
            Assert.Null(await repository.GetCacheAsync(Guid.NewGuid()));
        }
        using (_app.Tenant(TenantB))
        {
            // TenantB's cache key differs and the query filter hides TenantA's row, so the lookup
            // returns null.
            Assert.Null(await repository.GetCacheAsync(setting.Id));
        }
    }

    [Fact]
    public async Task Windows_readings_and_alerts_are_read_back_for_their_own_tenant_only()
    {
        var time = new DateTime(2026, 12, 13, 8, 0, 0);
        // Each entity kind is stored once for TenantA and once for the host side, a null tenant.
        foreach (var tenantId in new Guid?[] { TenantA, null })
        {
            _app.Store(
                new SettlingTankClientVerificationSetting(Guid.NewGuid(), tenantId, "T1", Guid.NewGuid(), SettlingTankDataType.PH, SettlingTankVerificationSettingState.Calibrating, SettlingTankVerificationType.Manual, time, time.AddHours(1)),
                new SettlingTankRecord(Guid.NewGuid(), tenantId, time, time, "T1", Guid.NewGuid(), SettlingTankDataType.DO, 7.5, 20, 4, SettlingTankAlarmState.Normal, SettlingTankVerificationType.None),
                new SettlingTankAlertRecord(Guid.NewGuid(), tenantId, time, time, "T1", Guid.NewGuid(), SettlingTankDataType.WQ, 6, 20, 4, SettlingTankAlarmState.AboveMax, 0, 5, 10, null));
        }
        var dbContext = _app.Get<SettlingTankDbContext>();
        // The table name is the prefix followed by the entity type name.
        Assert.Equal("IcsSettlingTankRecord", dbContext.Model.FindEntityType(typeof(SettlingTankRecord)).GetTableName());

        foreach (var tenantId in new Guid?[] { TenantA, null })
        {
            using (_app.Tenant(tenantId))
            {
                // SingleAsync throws unless exactly one row is visible. Each pass therefore proves
                // the filter hides the other tenant's copy, including when the current tenant is
                // null.
                var window = await dbContext.SettlingTankClientVerificationSettings.SingleAsync();
                var reading = await dbContext.SettlingTankRecords.SingleAsync();
                var alert = await dbContext.SettlingTankAlertRecords.SingleAsync();
                Assert.Equal((tenantId, tenantId, tenantId), (window.TenantId, reading.TenantId, alert.TenantId));
                Assert.Equal((time.AddHours(1), 7.5, 5.0), (window.EndTime, reading.Value, alert.MaxValue));
            }
        }
    }
}
