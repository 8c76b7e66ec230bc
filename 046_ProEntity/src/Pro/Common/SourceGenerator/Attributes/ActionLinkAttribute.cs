/*
 * Attribute for properties or fields, allowed several times on one member, that pairs a source
 * property name with a destination action name, both stored as given.
 */
using System;


namespace Pro.Common.SourceGenerator.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
class ActionLinkAttribute : Attribute
{
	public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
	{
		SourcePropertyName = sourcePropertyName;
		DestinationActionName = destinationActionName;
	}

	public string SourcePropertyName { get; }

	public string DestinationActionName { get; }
}
