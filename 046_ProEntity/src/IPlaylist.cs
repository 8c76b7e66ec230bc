using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;

namespace Pro.Entity
{
    public partial interface IPlaylist : IEntity, IDisposable
    {
        IObservableProperty<Guid> Uuid { get; }

        IObservableProperty<string> Name { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no Expanded
        IObservableProperty<bool> Expanded { get; }
#endif

        IComplexObservableProperty<Types.IChildrenType> ChildrenType { get; }

        IComplexObservableProperty<Types.ILinkData> LinkData { get; }

        public partial class Types
        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
            internal sealed partial class FolderDirectory : Types.IFolderDirectory, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {
                private LoroMap _map;

                private CompositeDisposable _linkedDisposables;

                private AtomicObservableProperty<Url> SmartDirectory_;

                private EnumObservableProperty<Types.IFolderDirectory.Types.ImportBehavior> ImportBehavior_;

                public LoroMap LoroMap => _map;

                /// <summary>
                /// - Parameter value: LoroMap object
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    SmartDirectory_.UpdateMap(_map);
                    ImportBehavior_.UpdateMap(_map);
                }

                /// <summary>
                /// Same rebinding as UpdateMap, but through the properties' internal-update path.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    SmartDirectory_.UpdateMapOnInternalMapUpdate(_map);
                    ImportBehavior_.UpdateMapOnInternalMapUpdate(_map);
                }

                public FolderDirectory() : this(values: new LoroMap())
                {
                }

                public FolderDirectory(LoroMap values)
                {
                    _map = values;
                    // Keys carry a numeric suffix; changing a key string stops existing stored
                    // data from being read under it.
                    SmartDirectory_ = new AtomicObservableProperty<Url>(key: "smart_directory__1", map: LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                    ImportBehavior_ = new EnumObservableProperty<Types.IFolderDirectory.Types.ImportBehavior>(key: "import_behavior__2", map: LoroMap);
                    _linkedDisposables = new CompositeDisposable();
                    // A change to either property raises one combined notification for the whole
                    // folder entry.
                    WhenChangeHappens = Observable.Merge(SmartDirectory_.WhenChangeHappens, ImportBehavior_.WhenChangeHappens);
                }

                /// <summary>
                /// Properties are disposed before the map they read from, and linked disposables
                /// last.
                /// </summary>
                public void Dispose()
                {
                    SmartDirectory_.Dispose();
                    ImportBehavior_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                /// <summary>
                /// Every diff is handed to both properties; each one decides whether the path
                /// concerns it.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    SmartDirectory_.OnDiff(path, diff);
                    ImportBehavior_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }

                public IObservableProperty<Url> SmartDirectory => SmartDirectory_;

                public IObservableProperty<Types.IFolderDirectory.Types.ImportBehavior> ImportBehavior => ImportBehavior_;

            }
#endif

            public partial interface IFolderDirectory : IEntity, IDisposable
            {
                IObservableProperty<Url> SmartDirectory { get; }
                IObservableProperty<Types.ImportBehavior> ImportBehavior { get; }

                public partial class Types
                {
                    public enum ImportBehavior
                    {
                        Background,
                        Foreground,
                        FromBackground,
                        FromSecondaryOutput,
                    }
                }
            }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
            internal sealed partial class PlaylistArray : Types.IPlaylistArray, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {
                private LoroMap _map;

                private CompositeDisposable _linkedDisposables;

                private MapCollection<IPlaylist> Playlists_;

                public LoroMap LoroMap => _map;

                /// <summary>
                /// - Parameter value: LoroMap object
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    Playlists_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    Playlists_.UpdateMapOnInternalMapUpdate(_map);
                }

                public PlaylistArray() : this(values: new LoroMap())
                {
                }

                public PlaylistArray(LoroMap values)
                {
                    _map = values;
                    // Child playlists are kept in a keyed map collection under "playlists__1" and
                    // built through the entity factory.
                    Playlists_ = new MapCollection<IPlaylist>(LoroMap, key: "playlists__1", new EntityFactory());
                    _linkedDisposables = new CompositeDisposable();
                    WhenChangeHappens = Observable.Merge(Playlists_.WhenChangeHappens);
                }

                public void Dispose()
                {
                    Playlists_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Playlists_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }

                public IComplexCollection<IPlaylist> Playlists => Playlists_;

            }
#endif

            public partial interface IPlaylistArray : IEntity, IDisposable
            {
                IComplexCollection<IPlaylist> Playlists { get; }

            }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
            internal sealed partial class PlaylistItems : Types.IPlaylistItems, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
            {
                private LoroMap _map;

                private CompositeDisposable _linkedDisposables;

                private MapCollection<IPlaylistItem> Items_;

                public LoroMap LoroMap => _map;

                /// <summary>
                /// - Parameter value: LoroMap object
                /// </summary>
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

                public PlaylistItems() : this(values: new LoroMap())
                {
                }

                public PlaylistItems(LoroMap values)
                {
                    _map = values;
                    // Items are kept in a keyed map collection under "items__1".
                    Items_ = new MapCollection<IPlaylistItem>(LoroMap, key: "items__1", new EntityFactory());
                    _linkedDisposables = new CompositeDisposable();
                    WhenChangeHappens = Observable.Merge(Items_.WhenChangeHappens);
                }

                /// <summary>
                /// The collection is disposed before the map that backs it.
                /// </summary>
                public void Dispose()
                {
                    Items_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Items_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _linkedDisposables.Add(disposable);
                }

                public IObservable<Unit> WhenChangeHappens { get; }

                public IComplexCollection<IPlaylistItem> Items => Items_;

            }
#endif

            public partial interface IPlaylistItems : IEntity, IDisposable
            {
                IComplexCollection<IPlaylistItem> Items { get; }

            }

            public partial interface IChildrenType
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
                internal partial class Playlists : IChildrenType.IPlaylists, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                {
                    private LoroMap _map;

                    private ComplexObservableProperty<IPlaylistArray> _Playlists_;

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// - Parameter value: LoroMap object
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _Playlists_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _Playlists_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// A new case map is stamped with its tag at creation, so a factory reading it
                    /// back returns this case rather than null.
                    /// </summary>
                    static private LoroMap InitializeMap()
                    {
                        var values = new LoroMap();
                        values.Insert("__tag", "playlists__12".ToLoroValueLike());
                        return values;
                    }

                    public Playlists() : this(values: InitializeMap())
                    {
                    }

                    public Playlists(LoroMap values)
                    {
                        _map = values;
                        // The child is stored under the same key string as the tag value; the two
                        // are separate entries in the map, one holding the tag and one the
                        // payload.
                        _Playlists_ = new ComplexObservableProperty<IPlaylistArray>(key: "playlists__12", LoroMap, new EntityFactory());
                    }

                    public void Dispose()
                    {
                        _Playlists_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _Playlists_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        // Registration goes to the inner value instead of a local set, so it
                        // depends on Value being present and ties the disposable's lifetime to
                        // that value's disposal.
                        _Playlists_.Value.RegisterLinkedDisposable(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens => _Playlists_.WhenChangeHappens;

                    public IObservable<IPlaylistArray> WhenValueChanges => _Playlists_.WhenValueChanges;

                    public IPlaylistArray Value => _Playlists_.Value;

                    public void Set(IPlaylistArray value)
                    {
                        _Playlists_.Set(value);
                    }

                }
                internal partial class Items : IChildrenType.IItems, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                {
                    private LoroMap _map;

                    private ComplexObservableProperty<IPlaylistItems> _Items_;

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// - Parameter value: LoroMap object
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _Items_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _Items_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// Stamps the "items__13" tag so ChildrenTypeFactory maps this map back to the
                    /// Items case.
                    /// </summary>
                    static private LoroMap InitializeMap()
                    {
                        var values = new LoroMap();
                        values.Insert("__tag", "items__13".ToLoroValueLike());
                        return values;
                    }

                    public Items() : this(values: InitializeMap())
                    {
                    }

                    public Items(LoroMap values)
                    {
                        _map = values;
                        _Items_ = new ComplexObservableProperty<IPlaylistItems>(key: "items__13", LoroMap, new EntityFactory());
                    }

                    public void Dispose()
                    {
                        _Items_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _Items_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        // Forwards to the inner value's own disposables, as Playlists does.
                        _Items_.Value.RegisterLinkedDisposable(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens => _Items_.WhenChangeHappens;

                    public IObservable<IPlaylistItems> WhenValueChanges => _Items_.WhenValueChanges;

                    public IPlaylistItems Value => _Items_.Value;

                    public void Set(IPlaylistItems value)
                    {
                        _Items_.Set(value);
                    }

                }
#endif
            }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
            internal partial class ChildrenTypeFactory : IUnionValueFactory<IChildrenType>
            {
                public IChildrenType? CreateInstance(LoroMap map)
                {
                    // The "__tag" entry picks the union case; it must match the tag written by
                    // each case's InitializeMap, otherwise the map is not recognised.
                    switch (map.Get("__tag").ToStringValue())
                    {
                        case "playlists__12":
                            return new IChildrenType.Playlists(map);
                        case "items__13":
                            return new IChildrenType.Items(map);
                        default:
                            // An unknown or absent tag yields null instead of throwing, so callers
                            // must be ready for a missing case, for example from data written with
                            // a tag this factory does not list.
                            return null;
                    }
                }
                public string SelectionKey => "__tag";

                public IChildrenType CreateDefault(LoroMap map)
                {
                    // Writes the tag into the caller's map before building the case, so the map
                    // and the object agree that the default is the playlists case.
                    map.Insert("__tag", "playlists__12".ToLoroValueLike());
                    return new IChildrenType.Playlists(map);
                }
            }
#endif
            public partial interface ILinkData
            {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
                internal partial class SmartDirectory : ILinkData.ISmartDirectory, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                {
                    private LoroMap _map;

                    private ComplexObservableProperty<IFolderDirectory> _SmartDirectory_;

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// - Parameter value: LoroMap object
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _SmartDirectory_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _SmartDirectory_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// Stamps the "smart_directory__14" tag that LinkDataFactory checks.
                    /// </summary>
                    static private LoroMap InitializeMap()
                    {
                        var values = new LoroMap();
                        values.Insert("__tag", "smart_directory__14".ToLoroValueLike());
                        return values;
                    }

                    public SmartDirectory() : this(values: InitializeMap())
                    {
                    }

                    public SmartDirectory(LoroMap values)
                    {
                        _map = values;
                        _SmartDirectory_ = new ComplexObservableProperty<IFolderDirectory>(key: "smart_directory__14", LoroMap, new EntityFactory());
                    }

                    public void Dispose()
                    {
                        _SmartDirectory_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _SmartDirectory_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _SmartDirectory_.Value.RegisterLinkedDisposable(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens => _SmartDirectory_.WhenChangeHappens;

                    public IObservable<IFolderDirectory> WhenValueChanges => _SmartDirectory_.WhenValueChanges;

                    public IFolderDirectory Value => _SmartDirectory_.Value;

                    public void Set(IFolderDirectory value)
                    {
                        _SmartDirectory_.Set(value);
                    }

                }
                internal partial class PcoPlan : ILinkData.IPcoPlan, IInternalEntity, IDiffReceiver, IReceiveMapUpdates
                {
                    private LoroMap _map;

                    private ComplexObservableProperty<IVelreRelPlan> _PcoPlan_;

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// - Parameter value: LoroMap object
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _PcoPlan_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _PcoPlan_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// Stamps the "pco_plan__15" tag that LinkDataFactory checks.
                    /// </summary>
                    static private LoroMap InitializeMap()
                    {
                        var values = new LoroMap();
                        values.Insert("__tag", "pco_plan__15".ToLoroValueLike());
                        return values;
                    }

                    public PcoPlan() : this(values: InitializeMap())
                    {
                    }

                    public PcoPlan(LoroMap values)
                    {
                        _map = values;
                        _PcoPlan_ = new ComplexObservableProperty<IVelreRelPlan>(key: "pco_plan__15", LoroMap, new EntityFactory());
                    }

                    public void Dispose()
                    {
                        _PcoPlan_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _PcoPlan_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _PcoPlan_.Value.RegisterLinkedDisposable(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens => _PcoPlan_.WhenChangeHappens;

                    public IObservable<IVelreRelPlan> WhenValueChanges => _PcoPlan_.WhenValueChanges;

                    public IVelreRelPlan Value => _PcoPlan_.Value;

                    public void Set(IVelreRelPlan value)
                    {
                        _PcoPlan_.Set(value);
                    }

                }
#endif
            }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Types.cs
            internal partial class LinkDataFactory : IUnionValueFactory<ILinkData>
            {
                public ILinkData? CreateInstance(LoroMap map)
                {
                    // Same tag dispatch as ChildrenTypeFactory; the strings here must stay
                    // identical to those inserted by SmartDirectory and PcoPlan.InitializeMap.
                    switch (map.Get("__tag").ToStringValue())
                    {
                        case "smart_directory__14":
                            return new ILinkData.SmartDirectory(map);
                        case "pco_plan__15":
                            return new ILinkData.PcoPlan(map);
                        default:
                            return null;
                    }
                }
                public string SelectionKey => "__tag";

                public ILinkData CreateDefault(LoroMap map)
                {
                    // The default link is a smart directory; the tag is stored in the given map so
                    // a later CreateInstance on that map returns the same case.
                    map.Insert("__tag", "smart_directory__14".ToLoroValueLike());
                    return new ILinkData.SmartDirectory(map);
                }
            }
#endif
        }
    }
}
