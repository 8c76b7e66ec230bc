/*
 * Tags a property or field with a source property name and a command name; one member may carry
 * several.
 */
namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string CommandName { get; } = commandName;
}
