/*
 * Attaches to a property or field, any number of times per member, a source property name paired
 * with a destination property name. Both are stored as given, with no checks.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    internal class PropertyLinkAttribute : Attribute
    {
        public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
        {
            this.SourcePropertyName = sourcePropertyName;
            this.DestinationPropertyName = destinationPropertyName;
        }

        public string SourcePropertyName { get; }

        public string DestinationPropertyName { get; }
    }
}
