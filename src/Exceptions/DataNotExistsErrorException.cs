/*
 * Signals the DataNotExistsError business code, logged at warning level.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions;

public class DataNotExistsErrorException : BusinessException
{
    public DataNotExistsErrorException(string name)
        : base(code: APIErrorCodes.DataNotExistsError, logLevel: LogLevel.Warning)
    {
        // The name goes under the "name" key of the exception's Data.
        WithData("name", name);
    }
}
