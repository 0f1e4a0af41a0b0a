using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SettlingTank;

/// <summary>
/// Holds the enums that the domain module's entities share.
/// </summary>
public class SettlingTankDomainSharedModule : AbpModule
{
}
