/*
 * This is the base for document objects. It keeps property values in a dictionary keyed by CRDT
 * key and tracks child nodes (nested entities, collections, unions) under the same keys. Derived
 * classes supply the mapping between keys and property names, the value conversion and the
 * two-argument StoreData. Setters go through SetData, which skips equal values, stores the new
 * one, and runs a CRDT write handler and PropertyChanged inside one commit. Incoming diffs pass
 * through ParseContainerDiff, which either applies the map diff here or forwards it by key to a
 * child. The property notifications it stages are raised later by FirePendingChangeNotifications,
 * here and recursively in all children.
 */
using LoroCS;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.Operations;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

namespace Pro.EntityFramework.Impl
{
    public abstract class CommonObjectBase : NotifyPropertyChangedBase, INode
    {
        /// <summary>
        /// Factories keyed by CRDT key that build fresh empty collections or unions with the same
        /// CRDT setting. They have no parent or requester.
        /// </summary>
        private readonly Dictionary<string, Func<ICollectionFieldInternal>> _collectionFieldCTORs = [];
        private readonly Dictionary<string, Func<IUnionFieldInternal>> _unionFieldCTORs = [];
        /// <summary>
        /// Current property values by CRDT key. A value that is a node is also registered in
        /// _children under the same key.
        /// </summary>
        private readonly Dictionary<string, object?> _data = [];
        /// <summary>
        /// Holds the collections and unions created through CreateCollection or CreateUnion, plus
        /// node values stored through StoreData. ParseContainerDiff routes child diffs by these
        /// keys.
        /// </summary>
        private readonly Dictionary<string, INode> _children = [];

        private LoroMap? _crdtMap;

        internal abstract DocumentBase? _ParentDoc { get; set; }
        internal abstract INode? _ParentNode { get; set; }

        DocumentBase? INode._ParentDoc { get => _ParentDoc; set => _ParentDoc = value; }
        INode? INode._ParentNode { get => _ParentNode; set => _ParentNode = value; }
        bool INode._CRDTEnabled { get => _CRDTEnabled; init => _CRDTEnabled = value; }

        internal bool _CRDTEnabled { get; init; }
        internal Func<LoroMap?>? _CRDTMapRequester { get; set; }
        internal LoroMap? _CRDTMap
        {
            get
            {
                // If the requester is missing or returns null, a new LoroMap is created, so with
                // CRDT enabled the getter never returns null. The value goes through the setter so
                // that OnCRDTMapChanged runs.
                if (_CRDTEnabled && _crdtMap == null)
                {
                    _CRDTMap = _CRDTMapRequester?.Invoke() ?? new();
                }
                return _crdtMap;
            }
            set
            {
                if (_crdtMap != value)
                {
                    _crdtMap = value;
                    OnCRDTMapChanged();
                }
            }
        }

        public CommonObjectBase(bool enableCRDT)
        {
            _CRDTEnabled = enableCRDT;
        }

        public ICommitHandle BeginCommit() => new CommitHandle(_ParentDoc);

        protected virtual void FinalizeSetup() { }
        protected virtual void OnCRDTMapChanged() { }

        protected abstract string PropNameToKey(string propName);
        protected abstract string KeyToPropName(string key);
        protected abstract object? UpliftValue(string propName, object? value, bool enableCRDT);
        /// <summary>
        /// This two-argument overload is the one SetData and ParseContainerDiff call. The
        /// three-argument StoreData below is a separate helper.
        /// </summary>
        protected abstract void StoreData(string key, object? value);

        protected CollectionField<T> CreateCollection<T>(string propName)
        {
            // Dictionary.Add throws if the same property is registered twice, since both
            // dictionaries below are keyed by this key.
            var crdtKey = PropNameToKey(propName);

            var coll = new CollectionField<T>(value => UpliftValue(propName, value))
            {
                _ParentDoc = _ParentDoc,
                _ParentNode = this,
                _CRDTEnabled = _CRDTEnabled,
                _CRDTListRequester = () => _CRDTMap?.Insert(crdtKey, new LoroList()),
            };

            _children.Add(crdtKey, coll);
            // The recorded factory builds an empty collection with the same element type and
            // uplift path, but with no parent, document or requester.
            _collectionFieldCTORs.Add(crdtKey, () => new CollectionField<T>(value => UpliftValue(propName, value)) { _CRDTEnabled = _CRDTEnabled });

            return coll;
        }

        protected T CreateUnion<T, S>(string propName)
            where T : UnionFieldBase<S>, new()
            where S : struct, Enum
        {
            var crdtKey = PropNameToKey(propName);

            var coll = new T
            {
                _ParentDoc = _ParentDoc,
                _ParentNode = this,
                _CRDTEnabled = _CRDTEnabled,
                _CRDTMapRequester = () => _CRDTMap?.Insert(crdtKey, new LoroMap()),
            };

            _children.Add(crdtKey, coll);
            _unionFieldCTORs.Add(crdtKey, () =>
            {
                return new T { _CRDTEnabled = _CRDTEnabled };
            });

            return coll;
        }

        internal void AddCollectionFieldCTOR(string key, Func<ICollectionFieldInternal> ctor)
            => _collectionFieldCTORs.Add(key, ctor);
        internal void AddUnionFieldCTOR(string key, Func<IUnionFieldInternal> ctor)
            => _unionFieldCTORs.Add(key, ctor);
        internal Func<ICollectionFieldInternal> GetCollectionFieldCTOR(string key)
            => _collectionFieldCTORs[key];
        internal Func<IUnionFieldInternal> GetUnionFieldCTOR(string key)
            => _unionFieldCTORs[key];

        internal void IterateChildren(Action<KeyValuePair<string, INode>> action)
            => _children.ForEach(action);

        /// <summary>
        /// Returns a copy of the keys, so callers can change data while iterating over it.
        /// </summary>
        protected string[] GetAssignedKeys() => [.. _data.Keys];

        protected bool TryReadData(string key, out object? value)
            => _data.TryGetValue(key, out value);

        /// <summary>
        /// Returns the default when the key is missing or the stored value is not a T, and a stored
        /// null counts as not a T.
        /// </summary>
        protected T? GetData<T>(string propName, T? defaultValue)
            => TryReadData(PropNameToKey(propName), out var dataObj) && dataObj is T result ? result : defaultValue;

        protected T? GetEntity<T>([CallerMemberName] string propName = "") where T : IEntityObject<T>
            => GetData<T?>(propName, default);

        protected void StoreData(string key, object? value, bool clearOtherData)
        {
            // Every current value is dropped. Node values lose their parent, and every stored key
            // is removed from _children.
            if (clearOtherData)
            {
                foreach (var (storedKey, storedValue) in _data)
                {
                    if (storedValue is INode node)
                        node.ClearParent();

                    _children.Remove(storedKey);
                }

                _data.Clear();
            }
            else
            {
                // Only the value being replaced is detached, and only if it is a node.
                if (_data.TryGetValue(key, out var toRemove))
                {
                    if (toRemove is INode node)
                    {
                        node.ClearParent();
                        _children.Remove(key);
                    }
                }
            }

            // A node value is parented to this object and registered as a child before it is
            // stored.
            if (value is INode child)
            {
                child.AssignParent(this);
                _children.Add(key, child);
            }

            _data[key] = value;
        }

        protected virtual void SetData<T>(string propName, T? value, Action<string> handler)
        {
            var key = PropNameToKey(propName);

            // The check applies only when a T is already stored. A missing key or a stored null
            // never matches, so setting null on an unset property still stores and notifies.
            if (TryReadData(key, out var existingValue) && existingValue is T t && OperatorExtensions.Equal(value, t))
                return;

            StoreData(key, value);

            // The CRDT write and PropertyChanged run inside one commit, after the local value has
            // been stored.
            using (BeginCommit())
            {
                handler(key);
                OnPropertyChanged(propName);
            }
        }

        protected void SetEntity<T>(T? value, [CallerMemberName] string propName = "") where T : IEntityObject<T>
            => SetEntity(propName, value);

        protected void SetEntity<T>(string propName, T? value) where T : IEntityObject<T>
        {
            // Entities must derive from EntityBase, because the handler below relies on the
            // entity's internal map.
            if (value is not null && value is not EntityBase<T>)
                throw new NotSupportedException("value was not derived from EntityBase");

            SetData(propName, value, key =>
            {
                if (value is IEntityBaseInternal entity)
                {
                    // The entity keeps or creates its map and is rebound to the map returned by
                    // inserting it under the key. A null value deletes the key from the map.
                    entity._CRDTMap = _CRDTMap?.Insert(key, entity._CRDTMap ?? new LoroMap());
                }
                else
                {
                    _CRDTMap?.Delete(key);
                }
            });
        }

        protected virtual void OnReset() { }

        public void ParseContainerDiff(LoroContainerDiff containerDiff, int level)
        {
            var pathLen = containerDiff.Path.Count();
            if (pathLen == level)
            {
                if (containerDiff.Diff is LoroDiff.Map mapDiff)
                {
                    // Value changes are collected and applied only after every updated key has
                    // been examined. Each one is followed by a staged notification instead of an
                    // immediate PropertyChanged event.
                    var postUpdates = new List<(string key, string propName, object? value)>();

                    foreach (var (loroKey, loroValue) in mapDiff.Diff.Updated)
                    {
                        var propName = KeyToPropName(loroKey);
                        // A derived class that handles the key in TryHandleUpdate takes over
                        // completely, and neither branch below runs.
                        if (!TryHandleUpdate(loroKey, propName, loroValue))
                        {
                            // Existing child nodes are rebound to the incoming container rather
                            // than replaced.
                            if (propName is not null && _children.TryGetValue(loroKey, out var child))
                            {
                                if (child is IEntityBaseInternal entity)
                                {
                                    var crdtMap = loroValue?.Type == LoroValueOrContainer.ContainerType.Map ? loroValue.AsMap() : null;
                                    if (crdtMap is not null)
                                    {
                                        entity._CRDTMap = crdtMap;
                                    }
                                    else
                                    {
                                        // An entity child whose key no longer holds a map is
                                        // queued to be stored as null, which detaches it and
                                        // removes it from _children.
                                        postUpdates.Add((loroKey, propName, null));
                                    }
                                }
                                else if (child is ICollectionFieldInternal coll)
                                {
                                    var crdtList = loroValue?.Type == LoroValueOrContainer.ContainerType.List ? loroValue.AsList() : null;
                                    if (crdtList is not null)
                                    {
                                        coll._CRDTList = crdtList;
                                    }
                                    else
                                    {
                                        // A collection key that no longer holds a list empties the
                                        // collection and queues its notifications. Its bound list,
                                        // or a new one, is then inserted again under the key.
                                        coll.Reset();
                                        coll._CRDTList = _CRDTMap?.Insert(PropNameToKey(propName), coll._CRDTList ?? new LoroList());
                                    }
                                }
                                else if (child is IUnionFieldInternal union)
                                {
                                    var crdtMap = loroValue?.Type == LoroValueOrContainer.ContainerType.Map ? loroValue.AsMap() : null;
                                    if (crdtMap is not null)
                                    {
                                        union._CRDTMap = crdtMap;
                                    }
                                    else
                                    {
                                        // Unions are handled like collections: they are reset,
                                        // then their map, or a new one, is inserted again under
                                        // the key.
                                        union.Reset();
                                        union._CRDTMap = _CRDTMap?.Insert(PropNameToKey(propName), union._CRDTMap ?? new LoroMap());
                                    }
                                }
                            }
                            else if (propName is not null && loroValue is not null)
                            {
                                // Keys with no child are converted into new values. An entity
                                // value is kept only if the document holds a map container for it,
                                // and otherwise the update is skipped. Any other result, including
                                // null, is stored.
                                var uplifted = UpliftValue(propName, loroValue);
                                if (uplifted is IEntityBaseInternal entity)
                                {
                                    if (loroValue.IsContainer && loroValue.Type == LoroValueOrContainer.ContainerType.Map)
                                    {
                                        var crdtMap = loroValue.AsMap();
                                        if (crdtMap is not null)
                                        {
                                            entity._CRDTMap = crdtMap;
                                            postUpdates.Add((loroKey, propName, uplifted));
                                        }
                                    }
                                }
                                else
                                {
                                    postUpdates.Add((loroKey, propName, uplifted));
                                }
                            }
                        }
                    }

                    foreach (var (key, propName, value) in postUpdates)
                    {
                        StoreData(key, value);
                        StageChangeNotification(propName);
                    }
                }
            }
            else if (pathLen > level)
            {
                // A Key path segment selects the child registered under that key. Unknown keys are
                // ignored.
                var part = containerDiff.Path.Skip(level).FirstOrDefault() as LoroPathItem.Key;
                if (part is not null)
                {
                    if (_children.TryGetValue(part.Value, out var child))
                    {
                        child.ParseContainerDiff(containerDiff, level + 1);
                    }
                }
            }
        }

        private object? UpliftValue(string propName, LoroValueOrContainer? value)
        {
            object? loroValue = null;
            // Only plain values are read. Containers and unlisted value types reach the derived
            // converter as null. For example, a Long element 5 is passed on as a boxed long 5,
            // with enableCRDT true.
            if (value?.IsValue == true)
            {
                if (value.AsValue() is LoroValue val)
                {
                    loroValue = val.Type switch
                    {
                        LoroValue.ValueType.Bool => val.ToBoolValue(),
                        LoroValue.ValueType.Double => val.ToDoubleValue(),
                        LoroValue.ValueType.Long => val.ToLongValue(),
                        LoroValue.ValueType.Binary => val.ToBinaryValue(),
                        LoroValue.ValueType.String => (object?)val.ToStringValue(),
                        _ => null,
                    };
                }
            }

            return UpliftValue(propName, loroValue, true);
        }

        /// <summary>
        /// Special handling of delta deserialization.
        /// If implementer handles the delta, returns true.
        /// If the delta is NOT be subscribed by this <see cref="CommonObjectBase"/>, return false.
        /// </summary>
        /// <param name="key">key from the map - matches the CRDT hash that is filed against the object data</param>
        /// <param name="propName">property name of the object for which the data should be (re)inflated</param>
        /// <param name="value">LoroValueOrContainer value to serialize</param>
        /// <returns>True when this method has acted on the data and the default action should be skipped</returns>
        protected virtual bool TryHandleUpdate(string key, string? propName, LoroValueOrContainer? value) => false;

        /// <summary>
        /// Property names staged during ParseContainerDiff. Duplicates are kept, so each one raises
        /// its own event.
        /// </summary>
        List<string> _pendingChangeNotifications = [];

        protected void StageChangeNotification(string propName) => _pendingChangeNotifications.Add(propName);

        public void FirePendingChangeNotifications()
        {
            // Staged names are raised and cleared before the children flush their own queues.
            _pendingChangeNotifications.ForEach(OnPropertyChanged);
            _pendingChangeNotifications.Clear();
            IterateChildren(kvp => kvp.Value.FirePendingChangeNotifications());
        }
    }
}
