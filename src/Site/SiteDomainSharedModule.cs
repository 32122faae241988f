using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

/// <summary>
/// The Site module's shared domain layer, which the API module depends on.
/// </summary>
public class SiteDomainSharedModule : AbpModule
{

}
