namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Read by Pro.Common.SourceGenerator: when the member's source property changes, the command's
/// NotifyCanExecuteChanged() is called (wired by the generated AddPropertyLinks()).
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
public class NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName) : Attribute
{
    public string SourcePropertyName { get; } = sourcePropertyName;
    public string CommandName { get; } = commandName;
}
