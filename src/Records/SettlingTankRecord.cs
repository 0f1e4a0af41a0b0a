/*
 * Measurement row for each device reading, keyed by terminal id and device code, carrying value,
 * temperature, current, alarm state and verification type. Like the alert record, it uses plain
 * Entity, so it has no audit fields or soft delete.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.SettlingTank.Records;

/// <summary>
/// 水质数据记录
/// </summary>
public class SettlingTankRecord : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// Keeps two timestamps, ServerTime and the terminal's ClientTime, and neither is derived from
    /// the other here.
    /// </summary>
    public DateTime ServerTime { get; set; }

    /// <summary>
    /// 终端时间
    /// </summary>
    public DateTime ClientTime { get; set; }

    [MaxLength(SettlingTankDbProperties.CodeMaxLength)]
    public string DeviceNo { get; set; }

    /// <summary>
    /// 终端Id
    /// </summary>
    public Guid ClientId { get; set; }

    /// <summary>
    /// 数据类型
    /// </summary>
    public SettlingTankDataType DataType { get; set; }

    public double Value { get; set; }

    public double Temperature { get; set; }

    public double Current { get; set; }

    public SettlingTankAlarmState AlarmState { get; set; }

    /// <summary>
    /// Uses SettlingTankVerificationType, the same enum the calibration setting uses for its
    /// method.
    /// </summary>
    public SettlingTankVerificationType Verification { get; set; }

    /// <summary>
    /// For the ORM only.
    /// </summary>
    protected SettlingTankRecord()
    {
    }

    public SettlingTankRecord(Guid id, Guid? tenantId, DateTime serverTime, DateTime clientTime, string deviceNo, Guid clientId, SettlingTankDataType dataType, double value, double temperature, double current, SettlingTankAlarmState alarmState, SettlingTankVerificationType verification) : base(id)
    {
        TenantId = tenantId;
        ServerTime = serverTime;
        ClientTime = clientTime;
        DeviceNo = deviceNo;
        ClientId = clientId;
        DataType = dataType;
        Value = value;
        Temperature = temperature;
        Current = current;
        AlarmState = alarmState;
        Verification = verification;
    }
}
