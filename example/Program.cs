/*
 * The host's part: starts an ABP application for APIDomainSharedModule and shows the message of a
 * DataNotExistsErrorException for the given name, as a host localizes a business error.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.Wechat.API;
using QuaviNia.XTime.Wechat.API.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- NAME");
    return 1;
}

using var application = AbpApplicationFactory.Create<APIDomainSharedModule>();
application.Initialize();

var exception = new DataNotExistsErrorException(args[0]);
var mappings = application.ServiceProvider
    .GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
var localizer = application.ServiceProvider
    .GetRequiredService<IStringLocalizerFactory>().Create(mappings[exception.Code!.Split(':')[0]]);
var message = localizer[exception.Code].Value;
foreach (string key in exception.Data.Keys)
{
    message = message.Replace("{" + key + "}", exception.Data[key]?.ToString());
}

Console.WriteLine($"{exception.Code} {message}");
return 0;
