/*
 * Binds collection-element metadata to a Loro map holding an optional parameter Guid, an optional
 * parameter name and an optional parent reference. The parent reference has the same entity type,
 * so one element's metadata can hold another's. Map replacements, diffs and disposal are passed to
 * all three properties, and their change streams are merged into one signal.
 */
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity
{
    /// <summary>
    /// implements the <see cref="ICollectionElementType"/> interface<br/> Metadata associated with a type that is part of a collection
    /// </summary>
    internal sealed class CollectionElementType : ICollectionElementType
    {
        /// <summary>
        /// The map the three properties are bound to; the update methods replace it and forward it
        /// to each.
        /// </summary>
        private LoroMap _map;
        private CompositeDisposable _linkedDisposables;
        private OptionalGuidObservableProperty ParameterUuid_;
        private OptionalStringObservableProperty ParameterName_;
        /// <summary>
        /// Its value type is this same interface, so the metadata may hold a nested parent of the
        /// same kind.
        /// </summary>
        private OptionalComplexObservableProperty<ICollectionElementType> ParentCollection_;
        ///<inheritdoc cref="LoroMap" path="*[self::summary or self::remarks]"/>
        public LoroMap LoroMap => _map;

        ///<inheritdoc cref="IReceiveMapUpdates{TMap}.UpdateMap" path="//node()[self::summary or self::param]"/>
        public void UpdateMap(LoroMap value)
        {
            // Stored first so that LoroMap and every forwarded call use the new map.
            _map = value;
            ParameterUuid_.UpdateMap(_map);
            ParameterName_.UpdateMap(_map);
            ParentCollection_.UpdateMap(_map);
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            ParameterUuid_.UpdateMapOnInternalMapUpdate(_map);
            ParameterName_.UpdateMapOnInternalMapUpdate(_map);
            ParentCollection_.UpdateMapOnInternalMapUpdate(_map);
        }

        public IObservable<Unit> WhenChangeHappens { get; }

        public IObservableProperty<Guid?> ParameterUuid => ParameterUuid_;

        public IObservableProperty<string> ParameterName => ParameterName_;

        public IComplexObservableProperty<ICollectionElementType> ParentCollection => ParentCollection_;

        #region IEntity
        ///<inheritdoc cref="IEntity.Dispose" path="//node()[self::summary or self::remarks or self::returns]"/>
        public void Dispose()
        {
            // Disposing ParentCollection_ comes before the map; linked disposables are released
            // last.
            ParameterUuid_.Dispose();
            ParameterName_.Dispose();
            ParentCollection_.Dispose();
            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }
        #endregion

        ///<inheritdoc cref="IDiffReceiver.OnDiff"  path="//node()[self::param or self::summary or self::remarks]"/>
        public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
        {
            // All three properties receive the unchanged path and diff.
            ParameterUuid_.OnDiff(path, diff);
            ParameterName_.OnDiff(path, diff);
            ParentCollection_.OnDiff(path, diff);
        }

        /// <inheritdoc cref="IInternalEntity.RegisterLinkedDisposable" path="//node()[self::param or self::summary or self::remarks]"/>
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }


        /// <summary>
        /// Uses a new, empty LoroMap.
        /// </summary>
        public CollectionElementType() : this(new())
        {
        }

        public CollectionElementType(LoroMap values)
        {
            _map = values;
            ParameterUuid_ = new("parameter_uuid__1", LoroMap);
            ParameterName_ = new("parameter_name__2", LoroMap);
            // The factory is handed to the complex property for building the nested parent entity.
            ParentCollection_ = new("parent_collection__3", LoroMap, new EntityFactory());
            _linkedDisposables = [];
            // Emits when the id, the name or the parent reference reports a change.
            WhenChangeHappens = Observable.Merge(ParameterUuid_.WhenChangeHappens, ParameterName_.WhenChangeHappens, ParentCollection_.WhenChangeHappens);
        }


    }
}
