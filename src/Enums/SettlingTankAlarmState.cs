namespace Zalvotia.Ics.SettlingTank.Enums;

/// <summary>
/// 报警状态;数值相对预警上下限的状态;
/// </summary>
public enum SettlingTankAlarmState
{
    /// <summary>
    /// 正常
    /// </summary>
    Normal = 0,

    /// <summary>
    /// 低于下限
    /// </summary>
    BelowMin = 1,

    /// <summary>
    /// 高于上限
    /// </summary>
    AboveMax = 2
}
