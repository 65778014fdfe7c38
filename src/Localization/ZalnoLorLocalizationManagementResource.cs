/*
 * Declares an empty marker type that names this module's localization resource.
 */
using Volo.Abp.Localization;

namespace ValdeRa.ZalnoLor.LocalizationManagement.Localization;

[LocalizationResourceName("ZalnoLorLocalizationManagement")]
public class ZalnoLorLocalizationManagementResource
{

}
