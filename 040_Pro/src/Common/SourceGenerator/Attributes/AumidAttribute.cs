/*
 * Tags one field with an optional file name, which stays null when omitted.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
class AumidAttribute : Attribute
{
    public AumidAttribute(string? fileName = null)
    {
        FileName = fileName;
    }

    public string? FileName { get; }
}
