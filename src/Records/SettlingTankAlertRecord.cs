/*
 * Stores one alarm event for a device reading: the measured value, temperature, current and alarm
 * state, with a limit pair, interval and message group id copied in as plain values. It derives
 * from Entity rather than an audited base, so it has no audit columns or soft delete.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.SettlingTank.Records;

public class SettlingTankAlertRecord : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public DateTime ServerTime { get; set; }

    public DateTime AlertTime { get; set; }

    [MaxLength(SettlingTankDbProperties.CodeMaxLength)]
    public string DeviceNo { get; set; }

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
    /// Holds a single Min/Max pair, unlike the per-type pairs on the alarm setting. Because it is a
    /// copy, it stays the same if that setting is edited later.
    /// </summary>
    public double MinValue { get; set; }

    public double MaxValue { get; set; }

    public int AlarmIntervalTime { get; set; }

    public Guid? MessageGroupId { get; set; }

    protected SettlingTankAlertRecord()
    {
    }

    /// <summary>
    /// Assigns all fourteen fields besides Id exactly as given, with no checks.
    /// </summary>
    public SettlingTankAlertRecord(Guid id, Guid? tenantId, DateTime serverTime, DateTime alertTime, string deviceNo, Guid clientId, SettlingTankDataType dataType, double value, double temperature, double current, SettlingTankAlarmState alarmState, double minValue, double maxValue, int alarmIntervalTime, Guid? messageGroupId) : base(id)
    {
        TenantId = tenantId;
        ServerTime = serverTime;
        AlertTime = alertTime;
        DeviceNo = deviceNo;
        ClientId = clientId;
        DataType = dataType;
        Value = value;
        Temperature = temperature;
        Current = current;
        AlarmState = alarmState;
        MinValue = minValue;
        MaxValue = maxValue;
        AlarmIntervalTime = alarmIntervalTime;
        MessageGroupId = messageGroupId;
    }
}
