/*
 * Stores a source property name and a destination action name on a property or field; one member
 * may carry several.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class ActionLinkAttribute(string sourcePropertyName, string destinationActionName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationActionName { get; } = destinationActionName;
}
