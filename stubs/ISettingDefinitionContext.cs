// Stand-in for Volo.Abp.Settings (not served by the registry): the context that providers define into.
namespace Volo.Abp.Settings;

/// <summary>
/// Context of setting definitions; holds no member that the project calls.
/// </summary>
public interface ISettingDefinitionContext
{
}
