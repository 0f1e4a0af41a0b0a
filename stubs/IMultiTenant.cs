// Stand-in for Volo.Abp.MultiTenancy (not served by the registry): an entity owned by a tenant.
using System;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// Entity that belongs to a tenant; null is the host side.
/// </summary>
public interface IMultiTenant
{
    Guid? TenantId { get; }
}
