// Stand-ins for ABP's Localization, ExceptionHandling and VirtualFileSystem packages and the framework's other modules.
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name => name; }

    public record LocalizationResource(string DefaultCultureName)
    {
        public List<Type> BaseResourceTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];

        public LocalizationResource AddBaseTypes(params Type[] types) { BaseResourceTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string virtualPath) { VirtualJsonPaths.Add(virtualPath); return this; }
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        /// <summary>
        /// Unlike ABP, which throws on a duplicate resource name and falls back to the type's full
        /// name when the attribute is missing, this stub overwrites duplicates and throws
        /// NullReferenceException without the attribute.
        /// </summary>
        public LocalizationResource Add<TResource>(string defaultCultureName) =>
            this[typeof(TResource).GetCustomAttribute<LocalizationResourceNameAttribute>().Name] = new(defaultCultureName);
    }

    public class AbpLocalizationOptions { public LocalizationResourceDictionary Resources { get; } = []; }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string errorCodeNamespace, Type type) => this[errorCodeNamespace] = type;
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }

    public class AbpVirtualFileSystemOptions { public VirtualFileSetList FileSets { get; } = []; }
}

namespace ValdeRa.ZalnoLor.UI { public class ZalnoLorUiDomainSharedModule : AbpModule; }
namespace ValdeRa.ZalnoLor.UI.Localization { public class ZalnoLorFrameworkResource; }
namespace ValdeRa.ZalnoLor.Validation { public class ZalnoLorValidationModule : AbpModule; }
namespace ValdeRa.ZalnoLor.Ddd { public class ZalnoLorDddDomainSharedModule : AbpModule; }
