/*
 * Registers with ABP's setting system, but its Define adds no setting definitions.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.SettlingTank.Settings;

public class SettlingTankSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
