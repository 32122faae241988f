/*
 * Empty marker type that names the "API" localization resource for text lookups.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Wechat.API.Localization;

/// <summary>
/// The name "API" identifies this resource when texts are looked up by name.
/// </summary>
[LocalizationResourceName("API")]
public class APIResource
{

}
