/*
 * Business error for a failed user phone request. It is logged as a warning and stores the given
 * name as exception data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class RequestWeChatUserPhoneErrorException : BusinessException
    {
        public RequestWeChatUserPhoneErrorException(string name)
            : base(code: APIErrorCodes.RequestWeChatUserPhoneError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
