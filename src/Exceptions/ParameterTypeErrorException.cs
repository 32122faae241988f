/*
 * Signals the ParameterTypeError business code, logged at warning level.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions;

public class ParameterTypeErrorException : BusinessException
{
    public ParameterTypeErrorException(string name)
        : base(code: APIErrorCodes.ParameterTypeError, logLevel: LogLevel.Warning)
    {
        // The name goes under the "name" key of the exception's Data.
        WithData("name", name);
    }
}
