/*
 * Declares a collection of missing-font view models that implements IImmutableObservableCollection
 * and enumerable change notifications. Its add, remove and clear members take single items or
 * batches, and DataModified passes the collection itself.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;

namespace ProPresenter.DO.Import {
  public interface IMissingFontItemCollection : IImmutableObservableCollection<IMissingFontItemVM>, INotifyEnumerableChanged<IMissingFontItemVM> {
    event Action<IMissingFontItemCollection> DataModified;

    void Add(IMissingFontItemVM fontItem);
    void Add(IEnumerable<IMissingFontItemVM> fontItems);
    void Remove(IMissingFontItemVM fontItem);
    void Remove(IEnumerable<IMissingFontItemVM> fontItems);
    void Clear();
  }
}
