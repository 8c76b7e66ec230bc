/*
 * Marks a property or field, possibly several times, with a pair of names: a source property and a
 * destination action, both kept as given.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class ActionLinkAttribute : Attribute
{
    public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
    {
        SourcePropertyName = sourcePropertyName;
        DestinationActionName = destinationActionName;
    }

    public string SourcePropertyName { get; }
    public string DestinationActionName { get; }
}
