using Volo.Abp.Domain.Repositories;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.SettlingTank.Clients;

/// <summary>
/// Cached lookups are keyed by device code, which is unique only within a tenant.
/// </summary>
public interface ISettlingTankClientRepository :
IRepository<SettlingTankClient, Guid>
{
    /// <summary>
    /// 根据设备名称获取设置缓存
    /// </summary>
    /// <param name="deviceNo">设备编码</param>
    /// <returns></returns>
    Task<SettlingTankClient> GetCacheAsync(string deviceNo);


    /// <summary>
    /// 设置缓存数据
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    Task SetCacheAsync(SettlingTankClient entity);
}
