/*
 * Attaches to a property or field, any number of times per member, a source property name paired
 * with a command name. The attribute only stores both strings.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    internal class NotifyCanExecuteChangedLinkAttribute : Attribute
    {
        public NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName)
        {
            this.SourcePropertyName = sourcePropertyName;
            this.CommandName = commandName;
        }

        public string SourcePropertyName { get; }

        public string CommandName { get; }
    }
}
