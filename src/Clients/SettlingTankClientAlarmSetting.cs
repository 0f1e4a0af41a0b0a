/*
 * Tenant-scoped, audited alarm rule holding lower and upper limits per measurement: value and
 * temperature for DO and pH, and value only for WQ. It also holds an alarm interval and a message
 * group id. The limits are plain doubles with nothing at type level tying each Min to its Max.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.SettlingTank.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.SettlingTank.Clients;

public class SettlingTankClientAlarmSetting : FullAuditedEntity<Guid>, IMultiTenant
{
    /// <summary>
    /// As on the terminal entity, null places the rule on the host side.
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 名称;预警规则名称;
    /// </summary>
    [MaxLength(SettlingTankDbProperties.TextMaxLength)]
    public string Name { get; set; }

    /// <summary>
    /// DO数值预警下限
    /// </summary>
    public double MinValueDO { get; set; }

    /// <summary>
    /// DO数值预警上限
    /// </summary>
    public double MaxValueDO { get; set; }

    /// <summary>
    /// DO温度预警下限
    /// </summary>
    public double MinTemperatureDO { get; set; }

    /// <summary>
    /// DO温度预警上限
    /// </summary>
    public double MaxTemperatureDO { get; set; }

    /// <summary>
    /// pH数值预警下限
    /// </summary>
    public double MinValuePH { get; set; }

    /// <summary>
    /// pH数值预警上限
    /// </summary>
    public double MaxValuePH { get; set; }

    /// <summary>
    /// pH温度预警下限
    /// </summary>
    public double MinTemperaturePH { get; set; }

    /// <summary>
    /// pH温度预警上限
    /// </summary>
    public double MaxTemperaturePH { get; set; }

    /// <summary>
    /// WQ数值预警下限
    /// </summary>
    public double MinValueWQ { get; set; }

    /// <summary>
    /// WQ数值预警上限
    /// </summary>
    public double MaxValueWQ { get; set; }

    /// <summary>
    /// 报警间隔时间
    /// </summary>
    public int AlarmIntervalTime { get; set; }


    /// <summary>
    /// 消息中心组Id;用来关联消息中心组;
    /// </summary>
    public Guid? MessageGroupId { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(SettlingTankDbProperties.RemarkMaxLength)]
    public string Remark { get; set; }

    /// <summary>
    /// Protected so that only the ORM and subclasses can create an empty instance.
    /// </summary>
    protected SettlingTankClientAlarmSetting()
    {
    }

    /// <summary>
    /// The parameters follow the property order, with ten doubles in a row, so swapping two of them
    /// still compiles. For example, passing 7.5 and 6.5 as minValuePH and maxValuePH stores a
    /// minimum above the maximum, because nothing here checks that Min does not exceed Max. The
    /// name and remark lengths are not checked here either.
    /// </summary>
    public SettlingTankClientAlarmSetting(Guid id, Guid? tenantId, string name, double minValueDO, double maxValueDO, double minTemperatureDO, double maxTemperatureDO, double minValuePH, double maxValuePH, double minTemperaturePH, double maxTemperaturePH, double minValueWQ, double maxValueWQ, int alarmIntervalTime, Guid? messageGroupId, string remark) : base(id)
    {
        TenantId = tenantId;
        Name = name;
        MinValueDO = minValueDO;
        MaxValueDO = maxValueDO;
        MinTemperatureDO = minTemperatureDO;
        MaxTemperatureDO = maxTemperatureDO;
        MinValuePH = minValuePH;
        MaxValuePH = maxValuePH;
        MinTemperaturePH = minTemperaturePH;
        MaxTemperaturePH = maxTemperaturePH;
        MinValueWQ = minValueWQ;
        MaxValueWQ = maxValueWQ;
        AlarmIntervalTime = alarmIntervalTime;
        MessageGroupId = messageGroupId;
        Remark = remark;
    }
}
