// Stand-in for Volo.Abp.MultiTenancy (not served by the registry): the current tenant, held per async flow.
using System;
using System.Threading;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// Registered by the conventions of Volo.Abp.Core through this assembly's module.
/// </summary>
public class CurrentTenant : ICurrentTenant, ISingletonDependency
{
    private static readonly AsyncLocal<Guid?> CurrentId = new();

    public Guid? Id => CurrentId.Value;

    public IDisposable Change(Guid? id)
    {
        var previousId = CurrentId.Value;
        CurrentId.Value = id;
        return new DisposeAction(() => CurrentId.Value = previousId);
    }
}
