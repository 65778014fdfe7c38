/*
 * Holds the connection string name plus settable table-prefix and schema defaults for this module.
 */
namespace ValdeRa.ZalnoLor.LocalizationManagement;

public static class ZalnoLorLocalizationManagementDbProperties
{
    public const string ConnectionStringName = "LocalizationManagement";

    public static string DbTablePrefix { get; set; } = "Localization.";

    public static string DbSchema { get; set; } = null;
}
