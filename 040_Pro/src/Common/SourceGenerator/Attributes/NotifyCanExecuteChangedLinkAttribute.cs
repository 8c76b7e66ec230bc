/*
 * Marks a property or field, possibly several times, with a source property name and a command
 * name, both stored exactly as passed.
 */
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
