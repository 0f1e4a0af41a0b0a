/*
 * Holds the setting group name; as a const, callers compile its value in.
 */
namespace Zalvotia.Ics.SettlingTank.Settings;

public static class SettlingTankSettings
{
    public const string GroupName = "SettlingTank";
}
