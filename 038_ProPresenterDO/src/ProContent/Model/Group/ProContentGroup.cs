/*
 * Holds a group of content collections whose display name and icon raise property-change
 * notifications through the toolkit-generated properties. The collections live in a private
 * observable list: Add and Clear change it, and enumeration reads it. Handlers added to
 * CollectionChanged are attached directly to that list's own event, so they hear about each add
 * and clear as it happens.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO.ProContent.Model.Collection;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ProPresenter.DO.ProContent.Model.Group {
  public partial class ProContentGroup : ObservableObject, IInternalProContentGroup {

    public string Id { get; }

    [ObservableProperty]
    private string _displayName = string.Empty;

    [ObservableProperty]
    private string _icon = string.Empty;


    private ObservableCollection<IProContentCollection> Collection { get; } = new ObservableCollection<IProContentCollection>();

    public ProContentGroup(string displayName, string icon, string id) {
      DisplayName = displayName;
      // A null icon is stored as an empty string, while the display name and id are kept exactly
      // as passed.
      Icon = icon ?? string.Empty;
      Id = id;
    }

    public void Add(IProContentCollection collection) {
      Collection.Add(collection);
    }

    public IEnumerator<IProContentCollection> GetEnumerator() {
      return Collection.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return ((IEnumerable) Collection).GetEnumerator();
    }

    public void Clear() {
      Collection.Clear();
    }

    public event NotifyCollectionChangedEventHandler? CollectionChanged {
      add { Collection.CollectionChanged += value; }
      remove { Collection.CollectionChanged -= value; }
    }

  }

}
