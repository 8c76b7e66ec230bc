/*
 * A DataTemplate with an extra Tag slot for any object callers attach.
 */
using System.Windows;

namespace Pro.UI.Components;

public class TaggedDataTemplate : DataTemplate
{
    public object? Tag { get; set; }
}
