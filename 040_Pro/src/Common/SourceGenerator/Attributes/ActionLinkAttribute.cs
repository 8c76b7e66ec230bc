/*
 * Marks a property or field, possibly several times, with a source property name and a destination
 * action name, both stored exactly as passed.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class ActionLinkAttribute : Attribute
{
    public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
    {
        SourcePropertyName = sourcePropertyName;
        DestinationActionName = destinationActionName;
    }

    public string SourcePropertyName { get; }
    public string DestinationActionName { get; }
}
