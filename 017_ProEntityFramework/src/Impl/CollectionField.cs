/*
 * Wraps an ObservableCollection as a read-only list. Add, Insert, RemoveAt and Clear change it,
 * copy each change into an optional LoroList, and set or clear each item's parent. Changes from
 * the document arrive through ParseContainerDiff, which walks a list delta with a cursor and
 * builds items through the uplift delegate. The events from those changes are queued until
 * FirePendingChangeNotifications replays them. The document list is fetched lazily through a
 * requester callback, and assigning a different list rebinds entity items to the maps inside it.
 * Changes made through this class's own methods raise CollectionChanged but not
 * ExternalCollectionChanged.
 */
using LoroCS;
using Pro.Common.Collections;
using Pro.Common.Operations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Pro.EntityFramework.Impl
{
    public partial class CollectionField<T> : ReadOnlyCollection<T>, ICollectionField<T>, ICollectionFieldInternal
    {
        /// <summary>
        /// Turns a raw list element from the document into an item. When it returns null,
        /// ParseContainerDiff drops that element.
        /// </summary>
        private readonly Func<LoroValueOrContainer?, object?> _upliftValue;
        private DocumentBase? _parentDoc;
        private LoroList? _crdtList;

        /// <summary>
        /// _internalChanges is true only while a local mutation method runs. _suspendNotifications
        /// is set by Reset and ParseContainerDiff and is cleared only by
        /// FirePendingChangeNotifications.
        /// </summary>
        private bool _internalChanges, _suspendNotifications;

        /// <summary>
        /// The same instance is passed to the ReadOnlyCollection base, so every change to it shows
        /// through this object's indexer and Count.
        /// </summary>
        private ObservableCollection<T> Collection { get; }

        #region ICollectionFieldInternal

        DocumentBase? INode._ParentDoc { get => _ParentDoc; set => _ParentDoc = value; }
        INode? INode._ParentNode { get => _ParentNode; set => _ParentNode = value; }
        bool INode._CRDTEnabled { get => _CRDTEnabled; init => _CRDTEnabled = value; }
        Func<LoroList?>? ICollectionFieldInternal._CRDTListRequester
        {
            get => _CRDTListRequester;
            set => _CRDTListRequester = value;
        }
        LoroList? ICollectionFieldInternal._CRDTList
        {
            get => _CRDTList;
            set => _CRDTList = value;
        }

        #endregion

        internal DocumentBase? _ParentDoc
        {
            get => _parentDoc;
            set
            {
                // The new document is pushed down to every item that is a node, but only when the
                // value actually differs.
                if (_parentDoc != value)
                {
                    _parentDoc = value;
                    Collection.OfType<INode>().ForEach(n => n._ParentDoc = value);
                }
            }
        }
        internal INode? _ParentNode { get; set; }
        internal bool _CRDTEnabled { get; init; }
        internal Func<LoroList?>? _CRDTListRequester { get; set; }
        internal LoroList? _CRDTList
        {
            get
            {
                // Lazy binding: with CRDT enabled and no list yet, the requester is asked for one.
                // The result goes through the setter so that entity items are rebound. With CRDT
                // off, or a requester that returns null, this stays null and every mirroring step
                // is skipped.
                if (_CRDTEnabled && _crdtList is null)
                    _CRDTList = _CRDTListRequester?.Invoke();
                return _crdtList;
            }
            set
            {
                if (_crdtList != value)
                {
                    _crdtList = value;
                    UpdateChildrenCRDTRefs();
                }
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        public event NotifyCollectionChangedEventHandler? CollectionChanged;
        /// <summary>
        /// Raised only for changes that did not come from this class's own mutation methods, or for
        /// changes replayed from the pending queue.
        /// </summary>
        public event NotifyCollectionChangedEventHandler? ExternalCollectionChanged;

        internal CollectionField(Func<LoroValueOrContainer?, object?> upliftValue) : this([], upliftValue) { }
        internal CollectionField(ObservableCollection<T> collection, Func<LoroValueOrContainer?, object?> upliftValue) : base(collection)
        {
            Collection = collection;
            _upliftValue = upliftValue;

            // Every change to the backing collection, including inserts and removes made by
            // ParseContainerDiff, passes through InternalCollectionChanged.
            collection.CollectionChanged += InternalCollectionChanged;
        }

        /// <summary>
        /// With no parent document, the handle starts and ends no commit.
        /// </summary>
        public ICommitHandle BeginCommit()
            => new CommitHandle(_ParentDoc);

        private void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private List<NotifyCollectionChangedEventArgs> _pendingChangeNotifications = [];

        private void InternalCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // While suspended, the event args are only queued, and the Count notification is
            // deferred as well.
            if (_suspendNotifications)
            {
                _pendingChangeNotifications.Add(e);
                return;
            }

            CollectionChanged?.Invoke(this, e);

            // Changes made during Add, Insert, RemoveAt or Clear raise CollectionChanged but skip
            // ExternalCollectionChanged.
            if (!_internalChanges)
                ExternalCollectionChanged?.Invoke(this, e);

            OnPropertyChanged(nameof(Count));
        }

        void ICollectionFieldInternal.Reset()
        {
            // Notifications are left suspended after the clear, so its events wait for the next
            // FirePendingChangeNotifications. Because this goes through Clear, the bound document
            // list is emptied too.
            _suspendNotifications = true;
            Clear();
        }

        void ICollectionFieldInternal.CopyInto(ICollectionFieldInternal target)
        {
            // Appends to the target through Add, so the target's document list receives the items.
            // Entity items are cloned and other items are added as they are. A target of another
            // item type is left unchanged.
            if (target is CollectionField<T> other)
            {
                foreach (var item in this)
                {
                    if (item is IEntityBaseInternal entity)
                    {
                        other.Add((T)entity.Clone());
                    }
                    else
                    {
                        other.Add(item);
                    }
                }
            }
        }

        private void AssignParent(T item)
        {
            if (item is INode node)
                node.AssignParent(this);
        }

        private void ClearParent(T item)
        {
            if (item is INode node)
                node.ClearParent();
        }

        /// <summary>
        /// Appending means inserting at the current Count in both lists. For example, with three
        /// items the new one goes to index 3.
        /// </summary>
        public void Add(T item)
            => Insert(Count, item);

        public void AddRange(IEnumerable<T> items)
            => items.ForEach(Add);

        public void Clear()
        {
            _internalChanges = true;
            OnClear();
            _internalChanges = false;
        }

        private void OnClear()
        {
            // Parents are cleared while the items are still present, then the document list is
            // emptied, then the local collection raises its reset event.
            Collection.ForEach(ClearParent);
            _CRDTList?.Clear();
            Collection.Clear();
        }

        /// <summary>
        /// The item is written to the document list and the local collection at the same index.
        /// </summary>
        public void Insert(int index, T item)
        {
            // The flag stays set until the local insert has raised its event, so that event is
            // treated as internal.
            _internalChanges = true;
            AssignParent(item);
            if (item is IEntityBaseInternal entity)
            {
                // An entity keeps its existing map, or gets a new one if it has none. It is then
                // rebound to the map that the list insert returns.
                if (_CRDTList is not null)
                    entity._CRDTMap = _CRDTList.Insert((uint)index, entity._CRDTMap ?? new LoroMap());
            }
            else
            {
                // Non-entity items are written as plain values through ToLoroValue. Types it does
                // not list become a null value.
                _CRDTList?.Insert((uint)index, ToLoroValue(item));
            }
            Collection.Insert(index, item);
            _internalChanges = false;
        }

        // Stored the way the entity setters store single values: enums and integers as long.
        private static LoroValue ToLoroValue(T item) => item switch
        {
            bool b => LoroValue.FromBool(b),
            double d => LoroValue.FromDouble(d),
            float f => LoroValue.FromDouble(f),
            string s => LoroValue.FromString(s),
            byte[] bytes => LoroValue.FromBinary(bytes),
            ulong u => LoroValue.FromLong((long)u),
            Enum or long or int or uint => LoroValue.FromLong(Convert.ToInt64(item)),
            _ => LoroValue.FromNull(),
        };

        public bool Remove(T item)
        {
            // Only the first equal item is removed. A missing item returns false and leaves the
            // document list untouched.
            var index = Collection.IndexOf(item);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            _internalChanges = true;
            // An out-of-range index throws here, before the document list is touched.
            ClearParent(Collection[index]);
            _CRDTList?.Delete((uint)index, 1);
            Collection.RemoveAt(index);
            _internalChanges = false;
        }

        /// <summary>
        /// level counts the path segments already consumed by callers. An equal path length means
        /// the diff targets this list, and a longer path means it targets an item inside it.
        /// </summary>
        public void ParseContainerDiff(LoroContainerDiff containerDiff, int level)
        {
            // Suspension lasts until FirePendingChangeNotifications runs, so every event produced
            // below is queued.
            _suspendNotifications = true;

            var pathLen = containerDiff.Path.Count();
            if (pathLen == level)
            {
                if (containerDiff.Diff is LoroDiff.List listDiff)
                {
                    // index is a cursor into the local collection. Retain moves it forward, Insert
                    // places items at it and steps past them, and Delete removes delete.Index
                    // items at it without moving. Example: on [a,b,c,d], the deltas Retain 2,
                    // Insert [x], Delete 1 give [a,b,x,d].
                    var index = 0;

                    foreach (var delta in listDiff.Diffs)
                    {
                        if (delta is LoroDiff.List.Delta.Insert insert)
                        {
                            foreach (var newValue in insert.Items)
                            {
                                object? uplifted = _upliftValue(newValue);
                                if (uplifted is IEntityBaseInternal entity)
                                {
                                    // An entity element is kept only if the document holds it as a
                                    // map container, which then becomes its map. Otherwise the
                                    // element is treated as not upliftable.
                                    var crdtMap = newValue.IsContainer && newValue.Type == LoroValueOrContainer.ContainerType.Map
                                        ? newValue.AsMap()
                                        : null;

                                    if (crdtMap is not null)
                                        entity._CRDTMap = crdtMap;
                                    else
                                        uplifted = null;
                                }

                                if (uplifted is not null)
                                {
                                    var val = (T)uplifted;
                                    AssignParent(val);
                                    Collection.Insert(index++, val);
                                }
                                else
                                {
                                    // An element that cannot become an item is deleted from the
                                    // document list at the cursor, and the cursor does not
                                    // advance.
                                    _CRDTList?.Delete((uint)index, 1);
                                }
                            }
                        }
                        else if (delta is LoroDiff.List.Delta.Delete delete)
                        {
                            for (var i = 0; i < delete.Index; i++)
                            {
                                Collection.RemoveAt(index);
                            }
                        }
                        else if (delta is LoroDiff.List.Delta.Retain retain)
                        {
                            index += (int)retain.Index;
                        }
                    }
                }
            }
            else if (pathLen > level)
            {
                // A Seq path segment picks the item at that index. An out-of-range index or an
                // item that is not a node makes the diff be ignored.
                var part = containerDiff.Path.Skip(level).FirstOrDefault() as LoroPathItem.Seq;
                if (part is not null)
                {
                    var child = Collection.ElementAtOrDefault((int)part.Index) as INode;
                    child?.ParseContainerDiff(containerDiff, level + 1);
                }
            }
        }

        public void FirePendingChangeNotifications()
        {
            if (_pendingChangeNotifications.Any())
            {
                // The loop repeats while handlers queue further changes, because notifications
                // stay suspended until the end. Each pass raises both events for every queued
                // change.
                do
                {
                    var changeNotifications = _pendingChangeNotifications.ToArray();
                    _pendingChangeNotifications.Clear();
                    changeNotifications.ForEach(e =>
                    {
                        CollectionChanged?.Invoke(this, e);
                        ExternalCollectionChanged?.Invoke(this, e);
                    });
                } while (_pendingChangeNotifications.Any());

                // Count is reported once for the whole batch, not once per change.
                OnPropertyChanged(nameof(Count));
            }

            // A snapshot is taken so handlers can change the collection while the items fire their
            // own queued notifications.
            Collection.ToArray().OfType<INode>().ForEach(n => n.FirePendingChangeNotifications());

            // Notifications resume only after this list and all its node items have been flushed.
            _suspendNotifications = false;
        }

        /// <summary>
        /// Rebinds each entity item to the element at the same index in the newly bound list. A map
        /// element is adopted as it is. Any other element is deleted, and the entity's own map, or
        /// a new one, is inserted in its place. Non-entity items are not checked, and all writes
        /// share one commit.
        /// </summary>
        private void UpdateChildrenCRDTRefs()
        {
            if (_CRDTList != null && Count > 0)
            {
                using (BeginCommit())
                {
                    for (uint i = 0; i < Count; i++)
                    {
                        var element = Collection[(int)i];
                        var crdtValue = _CRDTList.Get(i);

                        if (element is IEntityBaseInternal entity)
                        {
                            if (crdtValue?.Type != LoroValueOrContainer.ContainerType.Map)
                            {
                                if (crdtValue is not null)
                                    _CRDTList.Delete(i, 1);
                                entity._CRDTMap = _CRDTList.Insert(i, entity._CRDTMap ?? new LoroMap());
                            }
                            else
                            {
                                entity._CRDTMap = crdtValue.AsMap();
                            }
                        }
                    }
                }
            }
        }
    }
}
