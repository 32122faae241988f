/*
 * Registers the files embedded in this assembly and the API localization resource, which defaults
 * to English, inherits the validation texts and reads its JSON from the embedded virtual path. It
 * also links an error-code namespace to that resource. ABP configures this module after the
 * validation, domain-shared and site modules it depends on.
 */
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Localization;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Domain;
using QuaviNia.XTime.Wechat.API.Localization;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.Wechat.API;

/// <summary>
/// Module dependencies come first so AbpValidationResource exists when this module adds it as a
/// base type.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule),
                   typeof(SiteDomainSharedModule)
    )]
public class APIDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<APIDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture; texts from AbpValidationResource fill keys that
            // /Localization/API lacks.
            options.Resources
                .Add<APIResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/API");
        });

        Configure<AbpExceptionLocalizationOptions>(options => {
            // Errors whose code starts with "Wechat.API" are looked up in APIResource, keyed by
            // the full code.
            options.MapCodeNamespace(APIErrorCodes.ModuleName, typeof(APIResource));
        });
    }
}
