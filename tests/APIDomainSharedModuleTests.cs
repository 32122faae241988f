/*
 * Checks, against one ABP application started for APIDomainSharedModule, that its dependency
 * modules load and that its texts resolve under the en and zh-Hans UI cultures, with validation
 * texts inherited. It also checks that the business exceptions of its assembly match the error
 * codes one to one, each of them localized. The codes are gathered by reflection from the public
 * static string fields of APIErrorCodes.
 */
using System.Globalization;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Wechat.API.Localization;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Xunit;

namespace QuaviNia.XTime.Wechat.API.Tests;

/// <summary>
/// xUnit makes one instance for the whole test class and disposes it after the last test, so the
/// application is initialized once.
/// </summary>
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

    [Theory]
    [InlineData("en")]
    [InlineData("zh-Hans")]
    public void Texts_come_from_the_english_file_with_validation_texts_beneath(string uiCulture)
    {
        // zh-Hans also expects the English texts, which holds when the default culture's file
        // supplies them beneath the current culture's texts.
        CultureInfo.CurrentUICulture = new CultureInfo(uiCulture);
        var localizer = Service<IStringLocalizer<APIResource>>();
        var byName = Service<IStringLocalizerFactory>().Create("API", "");

        Assert.Equal("{name} does not exist.", localizer[APIErrorCodes.DataNotExistsError]);
        Assert.Equal("{name} does not exist.", byName[APIErrorCodes.DataNotExistsError]);
        // This text is found only through the API resource's base resources, and the argument
        // fills the text's format placeholder.
        Assert.Equal("The field Code is required.", localizer["FieldIsRequired", "Code"]);
    }

    [Fact]
    public void Every_exception_carries_its_own_code_whose_text_names_it()
    {
        var mappings = Service<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
        var localizer = Service<IStringLocalizerFactory>();
        // Every subclass needs a constructor taking one string, or CreateInstance throws.
        var exceptions = typeof(APIErrorCodes).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(BusinessException)))
            .Select(type => (BusinessException)Activator.CreateInstance(type, "Order")!)
            .ToList();

        // The sorted lists are equal only when codes and exceptions match one to one, duplicates
        // included.
        Assert.Equal(Codes().Order(), exceptions.Select(exception => exception.Code).Order());
        foreach (var exception in exceptions)
        {
            Assert.Equal(LogLevel.Warning, exception.LogLevel);
            Assert.Equal("Order", exception.Data["name"]);
            // The part of the code before ':' picks the resource through the exception
            // localization mapping.
            var text = localizer.Create(mappings[exception.Code!.Split(':')[0]])[exception.Code];
            Assert.False(text.ResourceNotFound, exception.Code);
            Assert.Contains("{name}", text.Value);
        }
    }

    [Fact]
    public void Error_codes_are_unique_and_well_formed()
    {
        // Equal counts before and after Distinct mean that no two fields share a code.
        Assert.Equal(Codes().Count, Codes().Distinct().Count());
        Assert.All(Codes(), code => Assert.Matches(@"^Wechat\.API:\d{5}$", code));
    }

    private T Service<T>() where T : notnull => fixture.Application.ServiceProvider.GetRequiredService<T>();

    private static List<string> Codes() => typeof(APIErrorCodes)
        .GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(field => field.Name != nameof(APIErrorCodes.ModuleName))
        .Select(field => (string)field.GetValue(null)!)
        .ToList();
}
