/*
 * Document-level entity holding an application-info entity and a slide template. Both are read and
 * written by property name through the DocumentBase helpers, and PropNameToKey and KeyToPropName
 * translate between those names and the stored keys.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class RALVAVIADocument : DocumentBase, ICCLIDocument
{
    public IApplicationInfo? ApplicationInfo { get => GetEntity<IApplicationInfo>("ApplicationInfo"); set => SetEntity("ApplicationInfo", value); }
    public ITemplate.Types.ISlide? Template { get => GetEntity<ITemplate.Types.ISlide>("Template"); set => SetEntity("Template", value); }

    public RALVAVIADocument(bool enableCRDT) : base(enableCRDT)
    {
    }
    /// <summary>
    /// Keys are a snake_case name plus a numeric suffix, and this class uses only suffixes 1 and 5.
    /// A name that is not listed throws, while the reverse lookup returns null for a key it does
    /// not know.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "ApplicationInfo" => "application_info__1",
            "Template" => "template__5",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "application_info__1" => "ApplicationInfo",
            "template__5" => "Template",
            _ => null
        };
    }

    public class Types
    {
    }
}
