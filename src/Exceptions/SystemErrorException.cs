/*
 * Catch-all system business error at warning level, keeping the given name as exception data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class SystemErrorException : BusinessException
    {
        public SystemErrorException(string name)
            : base(code: APIErrorCodes.SystemError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
