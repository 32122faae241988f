/*
 * Business error for a failed open id request. It is logged as a warning and keeps the given name
 * as data for its message.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class RequestWeChatOpenIdErrorException : BusinessException
    {
        public RequestWeChatOpenIdErrorException(string name)
            : base(code: APIErrorCodes.RequestWeChatOpenIdError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
