/*
 * Base for repositories that look one entity up through a shared in-memory cache before going to
 * the database. Cache keys are tuples of the tenant Id and a lookup key, so equal keys of
 * different tenants never collide. Subclasses pass the key with a query filtered on it. Only found
 * entities are cached.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SettlingTank.EntityFrameworkCore;

/// <summary>
/// 缓存仓储基类;缓存键为租户与实体的键;
/// </summary>
public abstract class EfCoreSettlingTankCachedRepository
{
    protected SettlingTankDbContext DbContext { get; }

    private readonly IMemoryCache _cache;
    private readonly ICurrentTenant _currentTenant;

    protected EfCoreSettlingTankCachedRepository(SettlingTankDbContext dbContext, IMemoryCache cache, ICurrentTenant currentTenant)
    {
        DbContext = dbContext;
        _cache = cache;
        _currentTenant = currentTenant;
    }

    /// <summary>
    /// The current tenant's entity from the cache when there, else the query's first, then cached; a null is not cached.
    /// </summary>
    protected async Task<TEntity> GetCacheAsync<TEntity>(object key, IQueryable<TEntity> query) where TEntity : class
    {
        if (_cache.TryGetValue((_currentTenant.Id, key), out TEntity entity))
        {
            return entity;
        }

        // The entity is untracked, so the cached instance is not tied to this context. Later
        // callers get that same instance, so changes made to it show in the cache.
        entity = await query.AsNoTracking().FirstOrDefaultAsync();
        if (entity != null)
        {
            SetCache(_currentTenant.Id, key, entity);
        }

        return entity;
    }

    protected void SetCache<TEntity>(Guid? tenantId, object key, TEntity entity)
    {
        _cache.Set((tenantId, key), entity);
    }
}
