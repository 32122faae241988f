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
            : base(APIErrorCodes.RequestWeChatUserPhoneError, null, null, null, LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
