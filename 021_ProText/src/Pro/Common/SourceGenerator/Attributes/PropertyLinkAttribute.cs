/*
 * Tags a property or field with a source and a destination property name; one member may carry
 * several.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationPropertyName { get; } = destinationPropertyName;
}
