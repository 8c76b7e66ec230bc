using System;

#nullable enable

namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// A more optimal alternative to <see cref="System.ComponentModel.PropertyDescriptor.RemoveValueChanged" /> and
/// <see cref="System.ComponentModel.PropertyDescriptor.AddValueChanged" />.
/// Allows linking two actions such that the destination action will fire whenever the source property changes.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
internal class ActionLinkAttribute : Attribute
{
    /// <summary>
    /// Both names are plain strings, so renaming the property or action is not caught by the
    /// compiler. Passing nameof keeps them in step.
    /// </summary>
    public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
    {
        SourcePropertyName = sourcePropertyName;
        DestinationActionName = destinationActionName;
    }

    public string SourcePropertyName { get; }
    public string DestinationActionName { get; }
}
