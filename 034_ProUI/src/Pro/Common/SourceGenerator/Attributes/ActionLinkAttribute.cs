/*
 * Attaches to a property or field, any number of times per member, a pair of names: a source
 * property and a destination action. The attribute only stores both strings.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    internal class ActionLinkAttribute : Attribute
    {
        public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
        {
            this.SourcePropertyName = sourcePropertyName;
            this.DestinationActionName = destinationActionName;
        }

        public string SourcePropertyName { get; }

        public string DestinationActionName { get; }
    }
}
