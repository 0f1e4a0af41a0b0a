// Stand-in for Volo.Abp.Settings (not served by the registry): the provider of setting definitions.
namespace Volo.Abp.Settings;

/// <summary>
/// Defines settings into the context.
/// </summary>
public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}
