/*
 * Pairs a source type with a destination type and may appear several times on one class. The
 * optional name lists, method names and default-value names can only be set through object
 * initializers.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
class MapEnumAttribute(Type source, Type destination) : Attribute
{
    public Type Source { get; } = source;
    public Type Destination { get; } = destination;
    /// <summary>
    /// All four name lists start empty rather than null unless an initializer sets them.
    /// </summary>
    public string[] UnmatchedSourceNames { get; init; } = [];
    public string[] UnmatchedDestinationNames { get; init; } = [];
    public string? SourceToDestinationMethodName { get; init; }
    public string? DestinationToSourceMethodName { get; init; }
    public string? SourceDefaultValue { get; init; }
    public string? DestinationDefaultValue { get; init; }
    public string[] ExcludeSourceNames { get; init; } = [];
    public string[] ExcludeDestinationNames { get; init; } = [];
}
