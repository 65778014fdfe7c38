/*
 * Boots an ABP application on the localization-management module and checks, through its resolved
 * options, that the resource inherits the framework resource, that the error-code namespace maps
 * to the resource type, and that English JSON is embedded.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace ValdeRa.ZalnoLor.LocalizationManagement;

public class ZalnoLorLocalizationManagementDomainSharedModuleTests
{
    [Fact]
    public void Host_starts_the_module_with_its_texts_and_error_codes()
    {
        using var application = AbpApplicationFactory.Create<ZalnoLorLocalizationManagementDomainSharedModule>();
        application.Initialize();
        T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        var resource = Options<AbpLocalizationOptions>().Resources["ZalnoLorLocalizationManagement"];
        Assert.Equal([typeof(UI.Localization.ZalnoLorFrameworkResource)], resource.BaseResourceTypes);
        Assert.Equal(typeof(Localization.ZalnoLorLocalizationManagementResource), Options<AbpExceptionLocalizationOptions>()["ValdeRa.ZalnoLor.LocalizationManagement"]);
        // At least one registered file provider must find "en.json" under the resource's first
        // virtual JSON path, so the file has to be embedded at that path.
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, files => files.GetFileInfo(resource.VirtualJsonPaths[0] + "/en.json").Exists);
    }
}
