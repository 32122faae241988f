/*
 * Stand-in for Volo.Abp.Localization's exception options: which localization resource holds the
 * texts of the error codes of a namespace (the part of a code before ':'), where a host reads it.
 */
namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions
{
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type)
    {
        ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}
