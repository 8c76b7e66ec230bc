/*
 * A UI collection of missing-font items with single and batch add and remove, Clear, and a
 * DataModified event that passes the collection itself.
 */
using System;
using Pro.Common;
using Pro.Common.Collections;
using System.Collections.Generic;

namespace ProPresenter.DO.Import
{
    public interface IMissingFontItemCollection : IImmutableObservableCollection<IMissingFontItemVM>
    {
        event Action<IMissingFontItemCollection>? DataModified;

        void Add(IMissingFontItemVM fontItem);
        void Add(IEnumerable<IMissingFontItemVM> fontItems);
        void Remove(IMissingFontItemVM fontItem);
        void Remove(IEnumerable<IMissingFontItemVM> fontItems);
        void Clear();
    }
}
