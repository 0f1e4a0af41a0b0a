namespace Zalvotia.Ics.SettlingTank.Enums;

/// <summary>
/// 数据类型
/// </summary>
public enum SettlingTankDataType
{
    /// <summary>
    /// 溶解氧
    /// </summary>
    DO = 1,

    /// <summary>
    /// pH
    /// </summary>
    PH = 2,

    /// <summary>
    /// 水质
    /// </summary>
    WQ = 3
}
