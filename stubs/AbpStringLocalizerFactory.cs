/*
 * Stand-in for Volo.Abp.Localization's string localizers. A resource's texts come from
 * {virtualPath}/{culture}.json in the virtual file sets, in the form
 * {"culture": "en", "texts": {"key": "text"}}: for the current UI culture, else the resource's
 * default culture, else from its base resources in turn. A key found nowhere comes back as itself.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> localizationOptions,
    IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions) : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<(Type Resource, string Culture), Dictionary<string, string>> _texts = new();

    public IStringLocalizer Create(Type resourceSource)
    {
        var resource = localizationOptions.Value.Resources[resourceSource];
        return new AbpStringLocalizer(() => GetTexts(resource));
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        return Create(localizationOptions.Value.Resources.Values.Single(r => r.ResourceName == baseName).ResourceType);
    }

    private Dictionary<string, string> GetTexts(LocalizationResource resource)
    {
        // Texts are cached per resource and exact UI culture name, and never reloaded. Only that
        // culture and the default one are read, where ABP also tries the parent culture, such as
        // zh for zh-Hans.
        return _texts.GetOrAdd((resource.ResourceType, CultureInfo.CurrentUICulture.Name), key =>
        {
            var texts = new Dictionary<string, string>();
            foreach (var baseType in Enumerable.Reverse(resource.BaseResourceTypes))
            {
                foreach (var (name, value) in GetTexts(localizationOptions.Value.Resources[baseType]))
                {
                    texts[name] = value;
                }
            }

            var files =
                from culture in new[] { resource.DefaultCultureName, key.Culture }.Distinct()
                from path in resource.VirtualJsonPaths
                from fileSet in virtualFileSystemOptions.Value.FileSets
                select fileSet.GetFileInfo($"{path}/{culture}.json");
            foreach (var file in files.Where(file => file.Exists))
            {
                using var stream = file.CreateReadStream();
                using var json = JsonDocument.Parse(stream);
                foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
                {
                    texts[text.Name] = text.Value.GetString()!;
                }
            }

            return texts;
        });
    }

    private class AbpStringLocalizer(Func<Dictionary<string, string>> texts) : IStringLocalizer
    {
        public LocalizedString this[string name] => texts().TryGetValue(name, out var value)
            ? new LocalizedString(name, value)
            : new LocalizedString(name, name, resourceNotFound: true);

        public LocalizedString this[string name, params object[] arguments]
        {
            get
            {
                var text = this[name];
                return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
            }
        }

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
        {
            // Ignores includeParentCultures and returns every merged text of the current culture.
            return texts().Select(text => new LocalizedString(text.Key, text.Value));
        }
    }
}
