/*
 * Declares a repeatable property or field attribute storing a source property name and a
 * destination property name.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationPropertyName { get; } = destinationPropertyName;
}
