/*
 * Declares a repeatable class attribute pairing a source type with a destination type, with
 * init-only options for method names, name lists and default values.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
class MapEnumAttribute(Type source, Type destination) : Attribute
{
    public Type Source { get; } = source;
    public Type Destination { get; } = destination;
    public string? SourceToDestinationMethodName { get; init; }
    public string? DestinationToSourceMethodName { get; init; }
    /// <summary>
    /// The four name lists start as empty arrays, so they are not null unless set to null.
    /// </summary>
    public string[] UnmatchedSourceNames { get; init; } = Array.Empty<string>();
    public string[] UnmatchedDestinationNames { get; init; } = Array.Empty<string>();
    public string[] ExcludeSourceNames { get; init; } = Array.Empty<string>();
    public string[] ExcludeDestinationNames { get; init; } = Array.Empty<string>();
    public string? SourceDefaultValue { get; init; }
    public string? DestinationDefaultValue { get; init; }
}
