namespace QuaviNia.XTime.Wechat.API;

public static class APIErrorCodes
{
    /// <summary>
    /// This prefix must match the namespace mapped in the module so error texts resolve.
    /// </summary>
    public const string ModuleName = "Wechat.API";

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

}
