/*
 * Declares an attribute, repeatable on a property or field, that stores a source property name and
 * a destination action name.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class ActionLinkAttribute(string sourcePropertyName, string destinationActionName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string DestinationActionName { get; } = destinationActionName;
}
