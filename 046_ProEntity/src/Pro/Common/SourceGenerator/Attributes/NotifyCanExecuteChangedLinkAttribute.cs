/*
 * Repeatable attribute on properties or fields that pairs a source property name with a command
 * name; both strings are stored unchecked, so a misspelt name is not caught here.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class NotifyCanExecuteChangedLinkAttribute : Attribute
{
	public NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName)
	{
		SourcePropertyName = sourcePropertyName;
		CommandName = commandName;
	}

	public string SourcePropertyName { get; }

	public string CommandName { get; }
}
