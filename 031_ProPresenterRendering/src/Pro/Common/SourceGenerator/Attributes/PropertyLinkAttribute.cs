/*
 * Marks a property or field, possibly several times, with a source property name and a destination
 * property name, both stored as plain strings.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationPropertyName { get; } = destinationPropertyName;
}
