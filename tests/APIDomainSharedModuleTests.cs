using QuaviNia.XTime.Site;
using QuaviNia.XTime.Wechat.API;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Validation;
using Xunit;

namespace QuaviNia.XTime.Wechat.API.Tests;

public sealed class ApplicationFixture : IDisposable
{
    public IAbpApplicationWithInternalServiceProvider Application { get; } =
        AbpApplicationFactory.Create<APIDomainSharedModule>();

    public ApplicationFixture() => Application.Initialize();

    public void Dispose() => Application.Dispose();
}

public class APIDomainSharedModuleTests(ApplicationFixture fixture) : IClassFixture<ApplicationFixture>
{
    [Fact]
    public void Starts_with_the_modules_it_depends_on()
    {
        var modules = fixture.Application.Modules.Select(module => module.Type).ToList();

        Assert.Contains(typeof(APIDomainSharedModule), modules);
        Assert.Contains(typeof(SiteDomainSharedModule), modules);
        Assert.Contains(typeof(AbpValidationModule), modules);
        Assert.Contains(typeof(AbpDddDomainSharedModule), modules);
    }
}
