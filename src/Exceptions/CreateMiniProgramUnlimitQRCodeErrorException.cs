/*
 * Business error for a failed unlimited QR code creation. It is logged as a warning and stores the
 * given name under the key "name".
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class CreateMiniProgramUnlimitQRCodeErrorException : BusinessException
    {
        public CreateMiniProgramUnlimitQRCodeErrorException(string name)
            : base(code: APIErrorCodes.CreateMiniProgramUnlimitQRCodeError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
