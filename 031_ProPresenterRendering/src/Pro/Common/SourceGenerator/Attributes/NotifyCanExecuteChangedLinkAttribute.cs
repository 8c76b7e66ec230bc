/*
 * Marks a property or field, possibly several times, with a source property name and a command
 * name, both stored as plain strings.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;

namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string CommandName { get; } = commandName;
}
