/*
 * Tags a field once, optionally with a file name; null when omitted.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
internal class AumidAttribute(string? fileName = null) : Attribute
{
    public string? FileName { get; } = fileName;
}
