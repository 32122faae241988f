/*
 * Stand-in for Volo.Abp.Ddd.Domain.Shared: its module, which configures nothing that src uses.
 */
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainSharedModule : AbpModule
{

}
