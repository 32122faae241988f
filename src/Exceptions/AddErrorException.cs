/*
 * Raises a business error with code AddError, logged as a warning, tagged with the name.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions;

public class AddErrorException : BusinessException
{
    public AddErrorException(string name)
        : base(code: APIErrorCodes.AddError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
