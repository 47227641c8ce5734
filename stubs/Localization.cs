// Stand-in for Volo.Abp.Localization, which no registry here serves: only the members this project calls,
// and a localizer that reads each resource's JSON files from the virtual file sets.
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name => name;
    }

    public class InheritResourceAttribute(params Type[] resourceTypes) : Attribute
    {
        public Type[] ResourceTypes => resourceTypes;
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(typeof(T), defaultCultureName);
    }

    public class LocalizationResource(Type resourceType, string defaultCultureName)
    {
        public string DefaultCultureName => defaultCultureName;
        public List<string> VirtualJsonPaths { get; } = new();
        public List<Type> BaseTypes { get; } =
            resourceType.GetCustomAttributes<InheritResourceAttribute>().SelectMany(a => a.ResourceTypes).ToList();

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }
    }

    public class AbpLocalizationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IStringLocalizerFactory, JsonStringLocalizerFactory>();
        }
    }

    public class JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> localization, IOptions<AbpVirtualFileSystemOptions> files)
        : IStringLocalizerFactory
    {
        public IStringLocalizer Create(Type resourceSource) => new JsonStringLocalizer(resourceSource, this);

        public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

        private string? Find(Type resourceType, string culture, string name)
        {
            var resource = localization.Value.Resources[resourceType];
            foreach (var file in resource.VirtualJsonPaths.SelectMany(path => files.Value.FileSets.SelectMany(set => set.GetDirectoryContents(path))))
            {
                using var stream = file.CreateReadStream();
                var root = JsonDocument.Parse(stream).RootElement;
                // The culture must match the file's culture exactly. For fr-FR, ABP would retry
                // the neutral fr culture, but this stub goes straight on to the base resources and
                // then to the default culture.
                if (root.GetProperty("culture").GetString() == culture && root.GetProperty("texts").TryGetProperty(name, out var text))
                {
                    return text.GetString();
                }
            }

            return resource.BaseTypes.Select(baseType => Find(baseType, culture, name)).FirstOrDefault(text => text != null);
        }

        public string? Find(Type resourceType, string name) => Find(resourceType, CultureInfo.CurrentUICulture.Name, name)
            ?? Find(resourceType, localization.Value.Resources[resourceType].DefaultCultureName, name);
    }

    public class JsonStringLocalizer(Type resourceType, JsonStringLocalizerFactory factory) : IStringLocalizer
    {
        public LocalizedString this[string name] => this[name, []];

        public LocalizedString this[string name, params object[] arguments] =>
            factory.Find(resourceType, name) is string text
                ? new(name, string.Format(text, arguments))
                : new(name, string.Format(name, arguments), true);

        /// <summary>
        /// This stub throws here, whereas ABP's localizers return the resource's strings.
        /// </summary>
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> CodeNamespaces { get; } = new();

        public void MapCodeNamespace(string codeNamespace, Type resourceType) => CodeNamespaces[codeNamespace] = resourceType;
    }
}
