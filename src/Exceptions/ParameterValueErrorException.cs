/*
 * Signals the ParameterValueError business code, logged at warning level.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions;

public class ParameterValueErrorException : BusinessException
{
    public ParameterValueErrorException(string name)
        : base(code: APIErrorCodes.ParameterValueError, logLevel: LogLevel.Warning)
    {
        // The name goes under the "name" key of the exception's Data.
        WithData("name", name);
    }
}
