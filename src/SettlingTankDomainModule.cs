/*
 * Domain-layer ABP module; DependsOn makes ABP initialize both dependencies first.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SettlingTank;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(SettlingTankDomainSharedModule)
)]
public class SettlingTankDomainModule : AbpModule
{
}
