namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Read by Pro.Common.SourceGenerator: the class gets conversion methods between the two enums,
/// matching members by name, under the method names given.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class MapEnumAttribute(Type source, Type destination) : Attribute
{
    public Type Source { get; } = source;
    public Type Destination { get; } = destination;

    public string[] UnmatchedSourceNames { get; init; } = [];
    public string[] UnmatchedDestinationNames { get; init; } = [];

    public string[] ExcludeSourceNames { get; init; } = [];
    public string[] ExcludeDestinationNames { get; init; } = [];

    public string? SourceToDestinationMethodName { get; init; }
    public string? DestinationToSourceMethodName { get; init; }

    public string? SourceDefaultValue { get; init; }
    public string? DestinationDefaultValue { get; init; }
}
