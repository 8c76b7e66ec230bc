namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Read by Pro.Common.SourceGenerator: when the member's source property changes, the destination
/// action is called (wired by the generated AddPropertyLinks()).
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
public class ActionLinkAttribute(string sourcePropertyName, string destinationActionName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationActionName { get; } = destinationActionName;
}
