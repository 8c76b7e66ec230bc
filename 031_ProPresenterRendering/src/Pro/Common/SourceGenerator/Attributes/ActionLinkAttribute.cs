/*
 * Marks a property or field, possibly several times, with a source property name and a destination
 * action name, both kept as plain strings.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class ActionLinkAttribute(string sourcePropertyName, string destinationActionName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationActionName { get; } = destinationActionName;
}
