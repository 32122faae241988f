/*
 * Empty marker type that names the "API" localization resource for text lookups.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Wechat.API.Localization;

[LocalizationResourceName("API")]
public class APIResource
{

}
