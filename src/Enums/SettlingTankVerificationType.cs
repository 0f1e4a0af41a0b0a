namespace Zalvotia.Ics.SettlingTank.Enums;

/// <summary>
/// 校准方式;记录上为数据与校准的关系;
/// </summary>
public enum SettlingTankVerificationType
{
    /// <summary>
    /// 未校准;数据不在校准时段内;
    /// </summary>
    None = 0,

    /// <summary>
    /// 手动校准
    /// </summary>
    Manual = 1,

    /// <summary>
    /// 自动校准
    /// </summary>
    Automatic = 2
}
