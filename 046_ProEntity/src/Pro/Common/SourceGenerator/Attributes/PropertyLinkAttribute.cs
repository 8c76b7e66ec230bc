/*
 * Repeatable attribute on properties or fields that pairs a source property name with a
 * destination property name, each stored exactly as passed to the constructor.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class PropertyLinkAttribute : Attribute
{
	public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
	{
		SourcePropertyName = sourcePropertyName;
		DestinationPropertyName = destinationPropertyName;
	}

	public string SourcePropertyName { get; }

	public string DestinationPropertyName { get; }
}
