/*
 * Central list of error codes, each made of the module name, a colon and a five-digit number. The
 * exception classes use these codes, and the same values are the keys for their localized
 * messages. Each value must stay unique, because one code selects exactly one message.
 */
namespace QuaviNia.XTime.Wechat.API
{
    public static class APIErrorCodes
    {
        /// <summary>
        /// Prefix for every code below; changing it changes every code and the keys their texts are
        /// found under. This prefix must match the namespace mapped in the module so error texts
        /// resolve.
        /// </summary>
        public const string ModuleName = "Wechat.API";

        /// <summary>
        /// For example, this evaluates to "Wechat.API:00000".
        /// </summary>
        public const string SystemError = ModuleName + ":00000";

        /// <summary>
        /// Each code is "Wechat.API:" plus a five-digit number, for example "Wechat.API:00001"; codes
        /// must stay unique.
        /// </summary>
        public const string ParameterTypeError = ModuleName + ":00001";

        public const string ParameterValueError = ModuleName + ":00002";

        public const string DataNotExistsError = ModuleName + ":00003";

        public const string CodeAlreadyExistsError = ModuleName + ":00004";

        public const string DataAlreadyExistsError = ModuleName + ":00005";

        public const string ExceededQuantityLimitError = ModuleName + ":00006";

        public const string RequestError = ModuleName + ":00007";

        public const string AddError = ModuleName + ":00008";

        public const string RequestWeChatTokenError = ModuleName + ":00009";

        public const string RequestWeChatUserInfoError = ModuleName + ":00010";

        public const string RequestWeChatOpenIdError= ModuleName + ":00011";

        public const string RequestWeChatUserPhoneError = ModuleName + ":00012";

        public const string CreateMiniProgramUnlimitQRCodeError = ModuleName + ":00013";

        public const string CreateMiniProgramQRCodeError = ModuleName + ":00014";
    }
}
