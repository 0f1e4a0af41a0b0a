/*
 * Looks an alarm setting up by Id through the shared cache, keyed by the current tenant and the
 * Id.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Clients;

namespace Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

/// <summary>
/// 预警设置仓储;缓存键为租户与Id;
/// </summary>
public class EfCoreSettlingTankClientAlarmSettingRepository : EfCoreSettlingTankCachedRepository, ISettlingTankClientAlarmSettingRepository
{
    public EfCoreSettlingTankClientAlarmSettingRepository(SettlingTankDbContext dbContext, IMemoryCache cache, ICurrentTenant currentTenant) : base(dbContext, cache, currentTenant)
    {
    }

    public Task<SettlingTankClientAlarmSetting> GetCacheAsync(Guid id)
    {
        // The context's tenant filter also applies, so an Id of another tenant's row finds nothing
        // and nothing is cached.
        return GetCacheAsync(id, DbContext.SettlingTankClientAlarmSettings.Where(x => x.Id == id));
    }
}
