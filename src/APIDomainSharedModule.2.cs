using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Wechat.API.Localization;

namespace QuaviNia.XTime.Wechat.API;

/// <summary>
/// Module dependencies come first so AbpValidationResource exists when this module adds it as a
/// base type.
/// </summary>
[DependsOn(
    typeof(SiteDomainSharedModule),
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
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

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Errors whose code starts with "Wechat.API" are looked up in APIResource, keyed by
            // the full code.
            options.MapCodeNamespace(APIErrorCodes.ModuleName, typeof(APIResource));
        });
    }
}
