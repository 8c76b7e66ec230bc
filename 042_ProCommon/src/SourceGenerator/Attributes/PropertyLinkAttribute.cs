namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Read by Pro.Common.SourceGenerator: when the member's source property changes, PropertyChanged is
/// raised for the destination property (wired by the generated AddPropertyLinks()).
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
public class PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName) : Attribute
{
    /// <summary>
    /// Links the source property to the destination property of the same name.
    /// </summary>
    public PropertyLinkAttribute(string propertyName) : this(propertyName, propertyName) { }

    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationPropertyName { get; } = destinationPropertyName;
}
