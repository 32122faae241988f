/*
 * Signals the CodeAlreadyExistsError business code, logged at warning level.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions;

public class CodeAlreadyExistsErrorException : BusinessException
{
    public CodeAlreadyExistsErrorException(string name)
        : base(code: APIErrorCodes.CodeAlreadyExistsError, logLevel: LogLevel.Warning)
    {
        // The name goes under the "name" key of the exception's Data.
        WithData("name", name);
    }
}
