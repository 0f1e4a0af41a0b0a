namespace Zalvotia.Ics.SettlingTank.Enums;

/// <summary>
/// 校准状态
/// </summary>
public enum SettlingTankVerificationSettingState
{
    /// <summary>
    /// 未开始
    /// </summary>
    NotStarted = 0,

    /// <summary>
    /// 校准中
    /// </summary>
    Calibrating = 1,

    /// <summary>
    /// 已完成
    /// </summary>
    Completed = 2
}
