/*
 * Tenant-scoped, audited calibration entry for one terminal and data type, recording its state,
 * its calibration method, and a start and end time. The terminal is referenced both by the
 * ClientId guid and by the DeviceNo string.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.SettlingTank.Clients;

/// <summary>
/// 校准设置
/// </summary>
public class SettlingTankClientVerificationSetting : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 设备编码
    /// </summary>
    [MaxLength(SettlingTankDbProperties.CodeMaxLength)]
    public string DeviceNo { get; set; }

    /// <summary>
    /// 终端Id
    /// </summary>
    public Guid ClientId { get; set; }

    /// <summary>
    /// 校准类型
    /// </summary>
    public SettlingTankDataType DataType { get; set; }

    /// <summary>
    /// 校准状态
    /// </summary>
    public SettlingTankVerificationSettingState State { get; set; }

    /// <summary>
    /// 校准方式
    /// </summary>
    public SettlingTankVerificationType VerificationType { get; set; }

    /// <summary>
    /// Neither time is nullable, and the constructor does not require StartTime to come before
    /// EndTime.
    /// </summary>
    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    /// <summary>
    /// Reserved for the ORM.
    /// </summary>
    protected SettlingTankClientVerificationSetting()
    {
    }

    /// <summary>
    /// Stores DeviceNo and ClientId independently, so the caller must keep both pointing at the
    /// same terminal.
    /// </summary>
    public SettlingTankClientVerificationSetting(Guid id, Guid? tenantId, string deviceNo, Guid clientId, SettlingTankDataType dataType, SettlingTankVerificationSettingState state, SettlingTankVerificationType verificationType, DateTime startTime, DateTime endTime) : base(id)
    {
        TenantId = tenantId;
        DeviceNo = deviceNo;
        ClientId = clientId;
        DataType = dataType;
        State = state;
        VerificationType = verificationType;
        StartTime = startTime;
        EndTime = endTime;
    }
}
