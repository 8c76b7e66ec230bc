using System;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface ILibrary : IEntity, IDisposable
    {
        /// <summary>
        /// Location of the library as an observable value; changes to it are reported like any
        /// other property change.
        /// </summary>
        IObservableProperty<Url> Url { get; }
        /// <summary>
        /// Either nested libraries or items, never both: the union is chosen by the "__tag" key of
        /// the child map.
        /// </summary>
        IComplexObservableProperty<Types.IChildType> ChildType { get; }

        public partial class Types
        {
            /// <summary>
            /// Child payload holding nested libraries, backed by one Loro map whose "libraries__1"
            /// entry stores the collection.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILibrary.cs
            internal sealed class LibraryArray : ILibrary.Types.ILibraryArray
            {
                private LoroMap _map;
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private MapCollection<ILibrary> Libraries_;
                public LoroMap LoroMap => _map;
                /// <summary>
                /// The collection must be pointed at the new map as well, otherwise reads and
                /// writes would keep going to the old map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    Libraries_.UpdateMap(_map);
                }
                /// <summary>
                /// Same rebinding as UpdateMap, but forwarded through the collection's
                /// internal-update path so it is not treated as a fresh external replacement.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    Libraries_.UpdateMapOnInternalMapUpdate(_map);
                }
                public LibraryArray() : this(new LoroMap()) { }
                public LibraryArray(LoroMap values)
                {
                    _map = values;

                    // The key carries a numeric suffix; keep it unchanged, since documents already
                    // synced store their data under this exact key.
                    Libraries_ = new MapCollection<ILibrary>(LoroMap, "libraries__1", new EntityFactory());
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    // Merge of a single stream; a new member added to this type needs its own
                    // stream added here or its changes will go unreported.
                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Libraries_.WhenChangeHappens);
                }
                /// <summary>
                /// The collection is disposed before the map it reads from, and the linked
                /// disposables go last, after the entity's own state is torn down.
                /// </summary>
                public void Dispose()
                {
                    Libraries_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }
                /// <summary>
                /// Diffs are forwarded unfiltered; the collection decides from the path whether the
                /// change belongs to it.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    Libraries_.OnDiff(path, diff);
                }
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                public IComplexCollection<ILibrary> Libraries => Libraries_;
            }
#endif
            /// <summary>
            /// Child payload holding library items, stored under the "items__1" key of its map.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILibrary.cs
            internal sealed class LibraryItems : ILibrary.Types.ILibraryItems
            {
                private LoroMap _map;
                private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private MapCollection<ILibraryItem> Items_;
                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    Items_.UpdateMap(_map);
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    Items_.UpdateMapOnInternalMapUpdate(_map);
                }
                public LibraryItems() : this(new LoroMap()) { }
                public LibraryItems(LoroMap values)
                {
                    _map = values;

                    // Key name is part of the stored format and must match what other peers wrote.
                    Items_ = new MapCollection<ILibraryItem>(LoroMap, "items__1", new EntityFactory());
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Items_.WhenChangeHappens);
                }
                public void Dispose()
                {
                    Items_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                {
                    Items_.OnDiff(path, diff);
                }
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }
                public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
                public IComplexCollection<ILibraryItem> Items => Items_;
            }
#endif
            /// <summary>
            /// Picks the union case from the "__tag" string of a map.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILibrary.cs
            internal class ChildTypeFactory : IUnionValueFactory<Types.IChildType>
            {
                public Types.IChildType? CreateInstance(LoroMap map)
                {
                    // An unknown or absent tag returns null rather than throwing, so data written
                    // with a tag this build does not know is left unread.
                    switch (map.Get("__tag").ToStringValue())
                    {
                        case "libraryChildren__2":
                            return new Types.IChildType.LibraryChildren(map);
                        case "libraryItems__3":
                            return new Types.IChildType.LibraryItems(map);
                        default:
                            return null;
                    }
                }
                /// <summary>
                /// Tells callers which key decides the case, matching the key read in
                /// CreateInstance.
                /// </summary>
                public string SelectionKey => "__tag";
                /// <summary>
                /// Writes the tag into the map before wrapping it, so a later CreateInstance on the
                /// same map yields LibraryChildren again.
                /// </summary>
                public Types.IChildType CreateDefault(LoroMap map)
                {
                    map.Insert("__tag", "libraryChildren__2".ToLoroValueLike());
                    return new Types.IChildType.LibraryChildren(map);
                }
            }
#endif
            public partial interface IChildType : IEntity, IDisposable
            {
                /// <summary>The nested-libraries case; its value is the array of child libraries.</summary>
                public interface ILibraryChildren : IChildType
                {
                    ILibrary.Types.ILibraryArray Value { get; }
                }

                /// <summary>
                /// Union case for nested libraries; the tag value doubles as the key under which
                /// the payload is stored.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILibrary.cs
                internal class LibraryChildren : ILibrary.Types.IChildType.ILibraryChildren
                {
                    private LoroMap _map;
                    private ComplexObservableProperty<ILibrary.Types.ILibraryArray> _LibraryChildren_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _LibraryChildren_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _LibraryChildren_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    /// <summary>
                    /// A freshly built case must carry its tag, or the factory could not recognise
                    /// it when the map is read back.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "libraryChildren__2".ToLoroValueLike());
                        return map;
                    }
                    public LibraryChildren() : this(InitializeMap()) { }
                    public LibraryChildren(LoroMap values)
                    {
                        _map = values;

                        // Uses the same string as the tag, so the payload key and the tag stay in
                        // step.
                        _LibraryChildren_ = new ComplexObservableProperty<ILibrary.Types.ILibraryArray>("libraryChildren__2", LoroMap, new EntityFactory());
                    }
                    public void Dispose()
                    {
                        _LibraryChildren_.Dispose();
                        LoroMap.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        _LibraryChildren_.OnDiff(path, diff);
                    }
                    /// <summary>
                    /// Linked disposables are handed to the current payload, so they follow that
                    /// object rather than this wrapper; replacing the payload with Set does not
                    /// move them.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _LibraryChildren_.Value.RegisterLinkedDisposable(disposable);
                    }
                    /// <summary>
                    /// Changes are taken only from the single wrapped property; this case adds
                    /// nothing of its own.
                    /// </summary>
                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _LibraryChildren_.WhenChangeHappens;
                    public IObservable<ILibrary.Types.ILibraryArray> WhenValueChanges => _LibraryChildren_.WhenValueChanges;
                    public ILibrary.Types.ILibraryArray Value => _LibraryChildren_.Value;
                    public void Set(ILibrary.Types.ILibraryArray value)
                    {
                        _LibraryChildren_.Set(value);
                    }
                }
#endif
                /// <summary>
                /// Union case for library items, tagged "libraryItems__3"; mirrors LibraryChildren.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ILibrary.cs
                internal class LibraryItems : ILibrary.Types.IChildType.ILibraryItems
                {
                    private LoroMap _map;
                    private ComplexObservableProperty<ILibrary.Types.ILibraryItems> _LibraryItems_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _LibraryItems_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _LibraryItems_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    /// <summary>
                    /// Tag is inserted at creation so the factory selects this case when reading
                    /// the map back.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "libraryItems__3".ToLoroValueLike());
                        return map;
                    }
                    public LibraryItems() : this(InitializeMap()) { }
                    public LibraryItems(LoroMap values)
                    {
                        _map = values;

                        // Payload key equals the tag string, as in LibraryChildren.
                        _LibraryItems_ = new ComplexObservableProperty<ILibrary.Types.ILibraryItems>("libraryItems__3", LoroMap, new EntityFactory());
                    }
                    public void Dispose()
                    {
                        _LibraryItems_.Dispose();
                        LoroMap.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                    {
                        _LibraryItems_.OnDiff(path, diff);
                    }
                    /// <summary>
                    /// Forwarded to the current items payload; a later Set replaces that target.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _LibraryItems_.Value.RegisterLinkedDisposable(disposable);
                    }
                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _LibraryItems_.WhenChangeHappens;
                    public IObservable<ILibrary.Types.ILibraryItems> WhenValueChanges => _LibraryItems_.WhenValueChanges;
                    public ILibrary.Types.ILibraryItems Value => _LibraryItems_.Value;
                    public void Set(ILibrary.Types.ILibraryItems value)
                    {
                        _LibraryItems_.Set(value);
                    }
                }
#endif
            }
            public interface ILibraryArray : IEntity, IDisposable
            {
                IComplexCollection<ILibrary> Libraries { get; }
            }
            public interface ILibraryItems : IEntity, IDisposable
            {
                IComplexCollection<ILibraryItem> Items { get; }
            }
        }
    }
}
