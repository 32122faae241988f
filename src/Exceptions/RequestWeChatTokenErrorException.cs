/*
 * Business error for a failed token request. It is logged as a warning and records the given name
 * under the data key "name".
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class RequestWeChatTokenErrorException : BusinessException
    {
        public RequestWeChatTokenErrorException(string name)
            : base(code: APIErrorCodes.RequestWeChatTokenError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
