/*
 * Repeatable property or field marker that pairs a source property name with a destination
 * property name; both are stored as passed, with no check for null or empty values.
 */
using System;

namespace Pro.Common.SourceGenerator.Attributes;
/// <summary>
/// NotifyPropertyChanged.tt에 필요한 정보를 제공
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
internal class PropertyLinkAttribute : Attribute
{
    public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
    {
        SourcePropertyName = sourcePropertyName;
        DestinationPropertyName = destinationPropertyName;
    }

    public string SourcePropertyName { get; }
    public string DestinationPropertyName { get; }
}
