using Volo.Abp.Domain.Repositories;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.SettlingTank.Clients;

/// <summary>
/// 预警设置仓储
/// </summary>
public interface ISettlingTankClientAlarmSettingRepository :
    IRepository< SettlingTankClientAlarmSetting, Guid>
{
    /// <summary>
    /// 获取缓存数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    Task<SettlingTankClientAlarmSetting> GetCacheAsync(Guid id);
}
