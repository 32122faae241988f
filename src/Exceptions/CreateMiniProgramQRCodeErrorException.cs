/*
 * Business error for a failed QR code creation. It is logged as a warning and carries the given
 * name as exception data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    public class CreateMiniProgramQRCodeErrorException : BusinessException
    {
        public CreateMiniProgramQRCodeErrorException(string name)
            : base(code: APIErrorCodes.CreateMiniProgramQRCodeError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
