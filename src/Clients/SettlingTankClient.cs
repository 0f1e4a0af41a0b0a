/*
 * Tenant-scoped terminal entity with full audit and soft delete inherited from FullAuditedEntity.
 * It links to an alarm setting and a message center group only through nullable ids, not
 * navigation properties, so either link may be absent.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.SettlingTank.Clients;

/// <summary>
/// 终端
/// </summary>
public class SettlingTankClient : FullAuditedEntity<Guid>, IMultiTenant
{
    /// <summary>
    /// Under ABP multi-tenancy a null value places the row on the host side rather than in a
    /// tenant.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 终端编码;由创建者输入;此编码要在租户内唯一;
    /// </summary>
    [MaxLength(SettlingTankDbProperties.CodeMaxLength)]
    public string Code { get; set; }
    /// <summary>
    /// 台账名称
    /// </summary>
    [MaxLength(SettlingTankDbProperties.TextMaxLength)]
    public string Name { get; set; }
    /// <summary>
    /// 预警设置
    /// </summary>
    public Guid? AlarmSettingId { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(SettlingTankDbProperties.RemarkMaxLength)]
    public string Remark { get; set; }

    /// <summary>
    /// 消息中心组Id;用来关联消息中心组;
    /// </summary>
    public Guid? MessageCenterGroupId { get; set; }

    /// <summary>
    /// Parameterless constructor kept protected so the ORM can materialize rows.
    /// </summary>
    protected SettlingTankClient()
    {
    }

    /// <summary>
    /// Assigns each argument as given without checks, so the caller must keep the code unique
    /// within the tenant and within the length limits.
    /// </summary>
    public SettlingTankClient(Guid id, Guid? tenantId, string code, string name, Guid? alarmSettingId, string remark, Guid? messageCenterGroupId) : base(id)
    {
        TenantId = tenantId;
        Code = code;
        Name = name;
        AlarmSettingId = alarmSettingId;
        Remark = remark;
        MessageCenterGroupId = messageCenterGroupId;
    }
}
