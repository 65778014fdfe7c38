/*
 * Wires this module's localization into the ABP host while services are configured. It embeds the
 * assembly's files into the virtual file system and registers the resource with English as its
 * default culture and framework keys as fallback. It also maps exception codes under this module's
 * namespace to that resource, so error codes starting with that prefix take their messages from
 * it.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using ValdeRa.ZalnoLor.UI;
using ValdeRa.ZalnoLor.Validation;
using ValdeRa.ZalnoLor.Ddd;

namespace ValdeRa.ZalnoLor.LocalizationManagement;

/// <summary>
/// Modules listed here are initialized before this one, so their services and options are already
/// in place.
/// </summary>
[DependsOn(
    typeof(ZalnoLorUiDomainSharedModule),
    typeof(ZalnoLorValidationModule),
    typeof(ZalnoLorDddDomainSharedModule)
)]
public class ZalnoLorLocalizationManagementDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ZalnoLorLocalizationManagementDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Keys missing here fall back to ZalnoLorFrameworkResource via AddBaseTypes. The JSON
            // path must match the embedded folder, because AddVirtualJson reads from the virtual
            // file system registered above.
            options.Resources
                .Add<Localization.ZalnoLorLocalizationManagementResource>("en")
                .AddBaseTypes(typeof(UI.Localization.ZalnoLorFrameworkResource))
                .AddVirtualJson("/Localization/LocalizationManagement");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("ValdeRa.ZalnoLor.LocalizationManagement", typeof(Localization.ZalnoLorLocalizationManagementResource));
        });
    }
}
