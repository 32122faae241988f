/*
 * Business error raised with the exceeded-quantity code. It is logged as a warning, with the given
 * name stored as exception data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.Wechat.API.Exceptions
{
    /// <summary>
    /// Carries the exceeded-quantity code although the class is named after order buy limits.
    /// </summary>
    public class OrderBuyLimitErrorException : BusinessException
    {
        public OrderBuyLimitErrorException(string name)
            : base(code: APIErrorCodes.ExceededQuantityLimitError, logLevel: LogLevel.Warning)
        {
            WithData("name", name);
        }
    }
}
