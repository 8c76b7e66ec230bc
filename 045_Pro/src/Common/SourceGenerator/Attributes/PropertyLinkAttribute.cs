/*
 * Can be placed several times on a field or property, each time recording a source property name
 * and a destination property name as plain strings; the constructor only stores them.
 */
using System;

#nullable enable

namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Automatically synchronizes the values of one property with another.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class PropertyLinkAttribute : Attribute
{
    public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
    {
        SourcePropertyName = sourcePropertyName;
        DestinationPropertyName = destinationPropertyName;
    }

    public string SourcePropertyName { get; }
    public string DestinationPropertyName { get; }
}
