using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Pro.Common.Components;

/// <summary>
/// An ObservableObject that re-raises the changes of other objects under its own property
/// names, like <see cref="LinkedNotifyPropertyChangedBase"/>.
/// </summary>
public abstract class LinkedObservableObjectBase : ObservableObject
{
    private readonly PropertyLinks _links = new();

    public void LinkProperties(string sourceProperty, params string[] targetProperties)
        => _links.LinkProperties(sourceProperty, targetProperties);

    public void RaiseLinkedValues(object sender, PropertyChangedEventArgs e) => _links.Raise(e.PropertyName, name => OnPropertyChanged(name));
}
