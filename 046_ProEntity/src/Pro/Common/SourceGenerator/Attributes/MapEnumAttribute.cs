/*
 * Class attribute, repeatable for several type pairs, that links a source type to a destination
 * type; the other settings are optional init-only values given as named arguments.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
class MapEnumAttribute : Attribute
{
	public Type Source { get; }

	public Type Destination { get; }

	public string? SourceToDestinationMethodName { get; init; } = null;

	public string? DestinationToSourceMethodName { get; init; } = null;

	public string? SourceDefaultValue { get; init; } = null;

	public string? DestinationDefaultValue { get; init; } = null;

	/// <summary>
	/// The name lists default to empty arrays, not null, so readers can iterate them without a null
	/// check.
	/// </summary>
	public string[] UnmatchedSourceNames { get; init; } = [];

	public string[] UnmatchedDestinationNames { get; init; } = [];

	public string[] ExcludeSourceNames { get; init; } = [];

	public string[] ExcludeDestinationNames { get; init; } = [];

	public MapEnumAttribute(Type source, Type destination)
	{
		Source = source;
		Destination = destination;
	}
}
