/*
 * Shared database naming and column-length limits; the entities' MaxLength attributes read the
 * three length constants.
 */
namespace Zalvotia.Ics.SettlingTank;

public static class SettlingTankDbProperties
{
    public const string ConnectionStringName = "SettlingTank";

    public const int CodeMaxLength = 64;
    public const int TextMaxLength = 128;
    public const int RemarkMaxLength = 1024;

    public static string DbTablePrefix { get; set; } = "Ics";
    public static string DbSchema { get; set; } = null;

}
