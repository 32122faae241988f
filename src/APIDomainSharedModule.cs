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
            options.Resources
                .Add<APIResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/API");
        });

        Configure<AbpExceptionLocalizationOptions>(options => {
            // Error codes in the "API" namespace are looked up as keys in APIResource when
            // exceptions are localized.
            options.MapCodeNamespace("API", typeof(APIResource));
        });
    }
}
