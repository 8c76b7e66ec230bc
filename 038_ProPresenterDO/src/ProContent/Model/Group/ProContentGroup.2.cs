/*
 * A named group with an icon that holds content collections. It raises change notifications for
 * its display name and icon. Items can be added, cleared and enumerated in insertion order. Anyone
 * who subscribes to its CollectionChanged event is attached straight to the inner list, so they
 * see every add and clear.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.DO.ProContent.Model.Collection;

namespace ProPresenter.DO.ProContent.Model.Group;

public partial class ProContentGroup : ObservableObject, IInternalProContentGroup
{
    public string Id { get; }

    /// <summary>
    /// Kept private so that changes go only through Add and Clear. Outside code can still observe
    /// it through enumeration and the forwarded event.
    /// </summary>
    private ObservableCollection<IProContentCollection> Collection { get; } = [];

    [ObservableProperty]
    private string _displayName = string.Empty;
    [ObservableProperty]
    private string _icon = string.Empty;

    public ProContentGroup(
        string displayName,
        string? icon,
        string id)
        : base()
    {
        DisplayName = displayName;
        // A null icon becomes an empty string, so Icon is never null.
        Icon = icon ?? string.Empty;
        Id = id;
    }
 
    public void Add(IProContentCollection collection)
    {
        this.Collection.Add(collection);
    }

    public IEnumerator<IProContentCollection> GetEnumerator()
    {
        return this.Collection.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return ((IEnumerable)this.Collection).GetEnumerator();
    }

    public void Clear()
    {
        this.Collection.Clear();
    }

    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
        add => this.Collection.CollectionChanged += value;
        remove => this.Collection.CollectionChanged -= value;
    }
}
