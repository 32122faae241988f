/*
 * Business error for a failed user info request. It is logged as a warning and carries the given
 * name in its exception data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class RequestWeChatUserInfoErrorException : BusinessException
    {
        public RequestWeChatUserInfoErrorException(string name)
            : base(code: APIErrorCodes.RequestWeChatUserInfoError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
