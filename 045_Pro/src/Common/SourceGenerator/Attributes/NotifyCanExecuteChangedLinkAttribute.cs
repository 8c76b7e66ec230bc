using System;

#nullable enable

namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Automatically notifies the specified command whenever the specified property changes.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class NotifyCanExecuteChangedLinkAttribute : Attribute
{
    /// <summary>
    /// Repeat the attribute to notify several commands, since AllowMultiple is true. Use nameof for
    /// both names.
    /// </summary>
    public NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName)
    {
        SourcePropertyName = sourcePropertyName;
        CommandName = commandName;
    }

    public string SourcePropertyName { get; }
    public string CommandName { get; }
}
