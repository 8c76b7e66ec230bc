/*
 * Repeatable property or field marker that pairs a source property name with a command name; the
 * constructor only stores both strings for the getters.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;
/// <summary>
/// NotifyPropertyChanged.tt에 필요한 정보를 제공
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class NotifyCanExecuteChangedLinkAttribute : Attribute
{
    public NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName)
    {
        SourcePropertyName = sourcePropertyName;
        CommandName = commandName;
    }

    public string SourcePropertyName { get; }
    public string CommandName { get; }
}
