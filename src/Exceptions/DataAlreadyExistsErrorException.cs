/*
 * Signals the DataAlreadyExistsError business code, logged at warning level.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions;

public class DataAlreadyExistsErrorException : BusinessException
{
    public DataAlreadyExistsErrorException(string name)
        : base(code: APIErrorCodes.DataAlreadyExistsError, logLevel: LogLevel.Warning)
    {
        // The name goes under the "name" key of the exception's Data.
        WithData("name", name);
    }
}
