/*
 * Marks a property or field, possibly several times, with a pair of source and destination
 * property names, both stored exactly as passed.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class PropertyLinkAttribute : Attribute
{
    public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
    {
        SourcePropertyName = sourcePropertyName;
        DestinationPropertyName = destinationPropertyName;
    }

    public string SourcePropertyName { get; }
    public string DestinationPropertyName { get; }
}
