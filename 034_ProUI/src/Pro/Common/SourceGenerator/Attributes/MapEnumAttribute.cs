/*
 * Describes, any number of times on a class, a mapping between a source and a destination type. It
 * holds optional names for the conversion method in each direction, default values for each side
 * given as strings, and lists of unmatched and excluded names per side. The four lists default to
 * empty arrays, not null, so readers can enumerate them unchecked.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    internal class MapEnumAttribute : Attribute
    {
        public MapEnumAttribute(Type source, Type destination)
        {
            this.Source = source;
            this.Destination = destination;
        }

        public Type Source { get; }

        public Type Destination { get; }

        public string SourceToDestinationMethodName { get; init; }

        public string DestinationToSourceMethodName { get; init; }

        public string SourceDefaultValue { get; init; }

        public string DestinationDefaultValue { get; init; }

        public string[] UnmatchedSourceNames { get; init; } = Array.Empty<string>();

        public string[] UnmatchedDestinationNames { get; init; } = Array.Empty<string>();

        public string[] ExcludeSourceNames { get; init; } = Array.Empty<string>();

        public string[] ExcludeDestinationNames { get; init; } = Array.Empty<string>();
    }
}
