/*
 * Looks terminals up by device code through the shared cache and lets callers replace a cached
 * terminal.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Clients;

namespace Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

/// <summary>
/// 终端仓储;缓存键为租户与设备编码;
/// </summary>
public class EfCoreSettlingTankClientRepository : EfCoreSettlingTankCachedRepository, ISettlingTankClientRepository
{
    public EfCoreSettlingTankClientRepository(SettlingTankDbContext dbContext, IMemoryCache cache, ICurrentTenant currentTenant) : base(dbContext, cache, currentTenant)
    {
    }

    public Task<SettlingTankClient> GetCacheAsync(string deviceNo)
    {
        return GetCacheAsync(deviceNo, DbContext.SettlingTankClients.Where(x => x.Code == deviceNo));
    }

    public Task SetCacheAsync(SettlingTankClient entity)
    {
        // Keys by the entity's own tenant rather than the current one, so it works outside a
        // tenant scope. A terminal whose Code changed is cached under the new code only.
        SetCache(entity.TenantId, entity.Code, entity);
        return Task.CompletedTask;
    }
}
