// Stand-in for Volo.Abp.MultiTenancy (not served by the registry): the tenant of the current flow.
using System;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// The current tenant; a null Id is the host side.
/// </summary>
public interface ICurrentTenant
{
    Guid? Id { get; }

    /// <summary>
    /// Makes id the current tenant until the result is disposed, which puts the previous one back.
    /// </summary>
    IDisposable Change(Guid? id);
}
