// Stand-in for Volo.Abp.Ddd.Domain (not served by the registry): its module, a plain AbpModule.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

/// <summary>
/// Module of the DDD base types.
/// </summary>
public class AbpDddDomainModule : AbpModule
{
}
