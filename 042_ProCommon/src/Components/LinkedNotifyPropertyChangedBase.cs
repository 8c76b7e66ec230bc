using System.ComponentModel;

namespace Pro.Common.Components;

/// <summary>
/// A NotifyPropertyChangedBase that re-raises the changes of other objects under its own
/// property names (LinkProperties) or runs actions on them (LinkAction). Subscribe
/// <see cref="RaiseLinkedValues"/> to the source's PropertyChanged.
/// </summary>
public abstract class LinkedNotifyPropertyChangedBase : NotifyPropertyChangedBase
{
    private readonly PropertyLinks _links = new();

    /// <summary>A change of <paramref name="sourceProperty"/> is raised as a change of each target.</summary>
    public void LinkProperties(string sourceProperty, params string[] targetProperties)
        => _links.LinkProperties(sourceProperty, targetProperties);

    /// <summary>A change of any of <paramref name="sourceProperties"/> is raised as a change of each target.</summary>
    public void LinkProperties(IEnumerable<string> sourceProperties, params string[] targetProperties)
    {
        foreach (string property in sourceProperties)
            _links.LinkProperties(property, targetProperties);
    }

    /// <summary>A change of <paramref name="sourceProperty"/> runs <paramref name="action"/>.</summary>
    public void LinkAction(string sourceProperty, Action action) => _links.LinkAction(sourceProperty, action);

    public void LinkAction(IEnumerable<string> sourceProperties, Action action)
    {
        foreach (string property in sourceProperties)
            _links.LinkAction(property, action);
    }

    public void RaiseLinkedValues(object sender, PropertyChangedEventArgs e) => _links.Raise(e.PropertyName, OnPropertyChanged);

    /// <summary>
    /// Stops following the object held in <paramref name="field"/> and follows
    /// <paramref name="source"/> instead: its property changes go through the links.
    /// </summary>
    protected void Follow<T>(ref T field, T source) where T : class
    {
        if (ReferenceEquals(field, source))
            return;
        if (field is INotifyPropertyChanged previous)
            previous.PropertyChanged -= RaiseLinkedValues;
        field = source;
        if (source is INotifyPropertyChanged next)
            next.PropertyChanged += RaiseLinkedValues;
    }
}
