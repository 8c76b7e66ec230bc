/*
 * Declares a repeatable property or field attribute storing a source property name and a command
 * name.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// ICommand.CanExecuteChanged.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string CommandName { get; } = commandName;
}
