/*
 * Presents an IPropCueCollection as an IPropSource. The flat collection is the wrapped collection
 * itself, there are never any groups, and the wrapped collection's change notifications are raised
 * again as this source's events.
 */
using System;
using Pro.Common.Collections;
using Pro.Common.Components;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.DO.Props
{
    public class PropCueCollectionSource : IPropSource
    {
        private readonly IPropCueCollection _props;

        public IEnumerable<IPropCue> FlatCollection => _props;
        public IEnumerable<IPropCue> ActiveCollection { get; set; }
        public IEnumerable<IPropGroup> PropGroups => Enumerable.Empty<IPropGroup>();

        public event Action PropCollectionChanged;
        public event PropertyChangedEventHandler PropPropertyChanged;

        /// <summary>
        /// The collection must also implement INotifyCollectionChanged and INotifyPropertyChanged,
        /// or the casts below throw. Collection changes are forwarded without arguments, while
        /// property changes keep their sender and arguments.
        /// </summary>
        public PropCueCollectionSource(IPropCueCollection props)
        {
            _props = props;

            ((INotifyCollectionChanged)_props).CollectionChanged += (s, e) => PropCollectionChanged?.Invoke();
            ((INotifyPropertyChanged)_props).PropertyChanged += (s, e) => PropPropertyChanged?.Invoke(s, e);
        }

        /// <summary>
        /// Passes an ID match and a name match to FirstOrDefaultBy. The parent collection arguments
        /// play no part in the lookup.
        /// </summary>
        public IPropCue FindProp(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
        {
            return _props?.FirstOrDefaultBy
            (
                m => ((IIdentifiable)m).ID == id,
                m => m.Name == name
            );
        }
    }
}
