/*
 * Generic request-failure business error at warning level, storing the given name as exception
 * data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    /// <summary>
    /// Thrown when a request fails, naming the affected item.
    /// </summary>
    public class RequestErrorException : BusinessException
    {
        public RequestErrorException(string name)
            : base(code: APIErrorCodes.RequestError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
