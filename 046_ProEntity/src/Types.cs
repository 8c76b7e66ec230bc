/*
 * Defines the map-backed parts of a playlist entity built on LoroMap containers. There are three
 * record types (FolderDirectory, PlaylistArray, PlaylistItems), each owning one map and exposing
 * its fields as observable properties or collections, plus two tag-switched factories and five
 * single-field variant wrappers selected by a "__tag" entry. Each record and variant keeps its
 * current map in _map and passes that same map to its children when built. On UpdateMap,
 * UpdateMapOnInternalMapUpdate or WriteInto it repoints the children at the new map before
 * disposing the previous one. Diffs, parents and release requests are forwarded downward, while
 * the records receive child change notices in OnChildChanged and pass them on to a sink and a
 * field-name stream.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IPlaylist : IDisposable
{
    public partial class Types
    {
        internal sealed partial class FolderDirectory : IDisposable
        {
            /// <summary>
            /// Returns whichever map is current at the moment; it changes after UpdateMap,
            /// UpdateMapOnInternalMapUpdate or WriteInto.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Swaps in a new backing map: _map is replaced first, both properties are pointed at
            /// it, and only then is the previous map disposed. The reference check stops a call
            /// with the already-current map from disposing the map still in use; e.g. passing
            /// LoroMap back in leaves the map alive and just re-runs both properties' UpdateMap.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                SmartDirectory_.UpdateMap(_map);
                ImportBehavior_.UpdateMap(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same swap-then-dispose order as UpdateMap, but each property gets
            /// UpdateMapOnInternalMapUpdate; the old map is again disposed only when a different
            /// instance arrives.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                SmartDirectory_.UpdateMapOnInternalMapUpdate(_map);
                ImportBehavior_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same order as UpdateMap, with each property's WriteInto receiving the new map before
            /// the old one is disposed.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                SmartDirectory_.WriteInto(_map);
                ImportBehavior_.WriteInto(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Starts from a fresh, empty LoroMap with no parent; the record owns that map and
            /// disposes it in Dispose.
            /// </summary>
            public FolderDirectory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            /// <summary>
            /// Takes ownership of values: it becomes _map, is shared by both properties, and is
            /// disposed with this record or when a later swap replaces it with a different map.
            /// </summary>
            public FolderDirectory(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map must be set before the properties are built, because they receive it
                // through the LoroMap getter; built earlier they would get the field's default
                // instead.
                _map = values;
                // The "smart_directory" entry is converted to and from Url by the UrlExtension
                // deserializer and serializer, and the values factory's ErrorReporter is handed to
                // the property.
                SmartDirectory_ = new Properties.AtomicObservableProperty<Url>("smart_directory", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                ImportBehavior_ = new Properties.EnumObservableProperty<IPlaylist.Types.IFolderDirectory.Types.ImportBehavior>("import_behavior", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Holds disposables added through RegisterLinkedDisposable;
                // ReleaseLinkedDisposables clears or disposes it and Dispose disposes it again,
                // which CompositeDisposable tolerates.
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                // Registers this record as the change sink of each property, labelled with the
                // public property name ("SmartDirectory", "ImportBehavior") rather than the map
                // key.
                SmartDirectory_.AttachChangeSink(this, nameof(SmartDirectory));
                ImportBehavior_.AttachChangeSink(this, nameof(ImportBehavior));
            }

            /// <summary>
            /// Hands the same parent to both properties in turn; the record itself stores no
            /// reference to it.
            /// </summary>
            public void Connect(IParent parent)
            {
                SmartDirectory_.Connect(parent);
                ImportBehavior_.Connect(parent);
            }
            /// <summary>
            /// Teardown order: linked disposables first, then both properties, then the owned map,
            /// and finally FieldChanges.Complete on the field-change subject.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                SmartDirectory_.Dispose();
                ImportBehavior_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Forwards the same path and diff to both properties without filtering; the record
            /// does not inspect the diff itself.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                SmartDirectory_.OnDiff(path, diff);
                ImportBehavior_.OnDiff(path, diff);
            }

            /// <summary>
            /// Adds the disposable to this record's own composite through LinkedDisposableEntry and
            /// returns the handle that call produces.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// With reusable true, CompositeDisposable.Clear disposes every registered item but
            /// leaves the composite open for new ones; with false, Dispose closes it, and anything
            /// added afterwards is disposed at once. The two properties receive no release call
            /// here.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }
            }

            /// <summary>
            /// Stores the sink and name this record reports to when one of its own properties
            /// changes.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            /// <summary>
            /// Relays a child change: the upward sink is notified first, then the child's name is
            /// pushed to the field-change subject. The volatile read sees the subject as currently
            /// published; while it is null, ?. simply drops the name.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Streams the names passed to OnChildChanged, e.g. "ImportBehavior", through
            /// FieldChanges.Observe on the shared __fieldChanges field.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    
            /// <summary>
            /// Maps each field name to Unit, so one notice arrives per changed property rather than
            /// per record.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// Exposes the property only through its interface type.
            /// </summary>
            public Properties.IObservableProperty<Url> SmartDirectory => SmartDirectory_;
            public Properties.IObservableProperty<global::Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior> ImportBehavior => ImportBehavior_;
        }

        internal sealed partial class PlaylistArray : IDisposable
        {
            /// <summary>
            /// Current map of this record; replaced by the three swap methods below.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Repoints the playlists collection at the new map before disposing the previous one;
            /// passing the map already in use skips the dispose.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                Playlists_.UpdateMap(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same ordering as UpdateMap, calling the collection's UpdateMapOnInternalMapUpdate
            /// instead.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                Playlists_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same ordering as UpdateMap, calling the collection's WriteInto instead.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                Playlists_.WriteInto(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Owns a new empty map and has no parent.
            /// </summary>
            public PlaylistArray(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            /// <summary>
            /// values becomes the owned map and is shared with the collection, which reads the
            /// "playlists" key of it.
            /// </summary>
            public PlaylistArray(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Built from the LoroMap getter, so _map has to be assigned on the line above
                // first.
                Playlists_ = new Collections.MapCollection<global::Pro.Entity.IPlaylist>(LoroMap, "playlists", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                // Registers this record as the collection's sink under the name "Playlists".
                Playlists_.AttachChangeSink(this, nameof(Playlists));
            }

            /// <summary>
            /// The parent goes only to the collection; the record keeps no copy.
            /// </summary>
            public void Connect(IParent parent)
            {
                Playlists_.Connect(parent);
            }
            /// <summary>
            /// Disposes in order: linked disposables, the collection, the owned map, then the
            /// field-change subject via FieldChanges.Complete.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Playlists_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Every diff is forwarded to the collection unchanged.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Playlists_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registration goes into this record's own composite, not into the collection.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Clears (reusable) or disposes (not reusable) this record's composite, then passes
            /// the same flag to the collection; e.g. false leaves this composite disposed and the
            /// collection told false as well.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                Playlists_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            /// <summary>
            /// Notifies the upward sink, then publishes the child name if a field-change subject
            /// exists; with none, the name is dropped.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Streams the names passed to OnChildChanged.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    
            /// <summary>
            /// Collapses each field name to Unit.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// Read-only view of the collection held in Playlists_.
            /// </summary>
            public Collections.IComplexCollection<global::Pro.Entity.IPlaylist> Playlists => Playlists_;
        }

        internal sealed partial class PlaylistItems : IDisposable
        {
            /// <summary>
            /// Current map of this record; it changes when one of the swap methods receives a
            /// different instance.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Points the items collection at the new map, then disposes the previous map unless it
            /// is the same object.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                Items_.UpdateMap(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same ordering as UpdateMap, using the collection's UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                Items_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same ordering as UpdateMap, using the collection's WriteInto.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var _oldMap = _map;
                _map = value;
                Items_.WriteInto(_map);
                if (!ReferenceEquals(_oldMap, value))
                {
                    _oldMap.Dispose();
                }
            }

            /// <summary>
            /// Starts with an empty owned map and no parent.
            /// </summary>
            public PlaylistItems(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            /// <summary>
            /// values is owned from here on and shared with the collection under the "items" key.
            /// </summary>
            public PlaylistItems(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Needs _map set above, since the collection receives it through the LoroMap
                // getter.
                Items_ = new Collections.MapCollection<global::Pro.Entity.IPlaylistItem>(LoroMap, "items", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                // Registers this record as the collection's sink under the name "Items".
                Items_.AttachChangeSink(this, nameof(Items));
            }

            public void Connect(IParent parent)
            {
                Items_.Connect(parent);
            }
            /// <summary>
            /// Linked disposables go first, then the collection, the owned map and finally the
            /// field-change subject.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Items_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Diffs pass straight through to the collection.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Items_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Releases this record's composite per the flag, then forwards the same flag to the
            /// items collection.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                Items_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            /// <summary>
            /// Sink notification first, then the name "Items" or whichever child called is
            /// published when a subject exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Streams the names passed to OnChildChanged.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// Read-only view of the collection held in Items_.
            /// </summary>
            public Collections.IComplexCollection<global::Pro.Entity.IPlaylistItem> Items => Items_;
        }

        internal partial class ChildrenTypeFactory
        {
            /// <summary>
            /// Keeps the values factory and scheduler to pass to every variant it builds.
            /// </summary>
            public ChildrenTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            /// <summary>
            /// Picks a variant by the string under "__tag": "playlists" and "playlists__12" both
            /// give Playlists, "items" and "items__13" both give Items, and any other value gives
            /// null. For example a map tagged "items__13" yields an Items wrapper over that same
            /// map, which the wrapper then disposes with itself.
            /// </summary>
            public global::Pro.Entity.IPlaylist.Types.IChildrenType? CreateInstance(LoroMap map, IParent? parent = null)
            {
                return map.Read("__tag", static entry => entry.ToStringValue()) switch
                {
                    "playlists" => new global::Pro.Entity.IPlaylist.Types.IChildrenType.Playlists(_valuesFactory, _scheduler, map, parent),
                    "playlists__12" => new global::Pro.Entity.IPlaylist.Types.IChildrenType.Playlists(_valuesFactory, _scheduler, map, parent),
                    "items" => new global::Pro.Entity.IPlaylist.Types.IChildrenType.Items(_valuesFactory, _scheduler, map, parent),
                    "items__13" => new global::Pro.Entity.IPlaylist.Types.IChildrenType.Items(_valuesFactory, _scheduler, map, parent),
                    _ => null,
                };
            }

            /// <summary>
            /// Names the key that CreateInstance switches on and CreateDefault writes.
            /// </summary>
            public string SelectionKey => "__tag";
            /// <summary>
            /// Builds a Playlists variant at once but does not tag the map yet; instead it returns
            /// a new hook that runs the caller's hook, if any, and then writes "__tag" =
            /// "playlists". Until updatedPreCommitHook runs, CreateInstance on this map finds no
            /// "playlists" tag unless one was already there.
            /// </summary>
            public global::Pro.Entity.IPlaylist.Types.IChildrenType? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    // The caller's hook runs first, so its writes land before the tag is inserted.
                    preCommitHook?.Invoke();
                    map.Insert("__tag", "playlists".ToLoroValueLike());
                };
                return new global::Pro.Entity.IPlaylist.Types.IChildrenType.Playlists(_valuesFactory, _scheduler, map, parent);
            }
        }

        internal partial class LinkDataFactory
        {
            /// <summary>
            /// Keeps the values factory and scheduler for the link-data variants.
            /// </summary>
            public LinkDataFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            /// <summary>
            /// Same tag switch for link data: "smart_directory" and "smart_directory__14" give
            /// SmartDirectory, "pco_plan" and "pco_plan__15" give PcoPlan, "provider_info" and
            /// "provider_info__17" give ProviderInfo; any other value gives null.
            /// </summary>
            public global::Pro.Entity.IPlaylist.Types.ILinkData? CreateInstance(LoroMap map, IParent? parent = null)
            {
                return map.Read("__tag", static entry => entry.ToStringValue()) switch
                {
                    "smart_directory" => new global::Pro.Entity.IPlaylist.Types.ILinkData.SmartDirectory(_valuesFactory, _scheduler, map, parent),
                    "smart_directory__14" => new global::Pro.Entity.IPlaylist.Types.ILinkData.SmartDirectory(_valuesFactory, _scheduler, map, parent),
                    "pco_plan" => new global::Pro.Entity.IPlaylist.Types.ILinkData.PcoPlan(_valuesFactory, _scheduler, map, parent),
                    "pco_plan__15" => new global::Pro.Entity.IPlaylist.Types.ILinkData.PcoPlan(_valuesFactory, _scheduler, map, parent),
                    "provider_info" => new global::Pro.Entity.IPlaylist.Types.ILinkData.ProviderInfo(_valuesFactory, _scheduler, map, parent),
                    "provider_info__17" => new global::Pro.Entity.IPlaylist.Types.ILinkData.ProviderInfo(_valuesFactory, _scheduler, map, parent),
                    _ => null,
                };
            }

            /// <summary>
            /// Names the key that CreateInstance switches on and CreateDefault writes.
            /// </summary>
            public string SelectionKey => "__tag";
            /// <summary>
            /// Returns a SmartDirectory variant right away and defers writing "__tag" =
            /// "smart_directory" to the returned hook, which runs the caller's hook first.
            /// </summary>
            public global::Pro.Entity.IPlaylist.Types.ILinkData? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    map.Insert("__tag", "smart_directory".ToLoroValueLike());
                };
                return new global::Pro.Entity.IPlaylist.Types.ILinkData.SmartDirectory(_valuesFactory, _scheduler, map, parent);
            }
        }

        public partial interface IFolderDirectory: IDisposable
        {
            public partial class Types
            {
            }
        }

        internal sealed partial class FolderDirectory : IDisposable
        {
        }

        internal sealed partial class PlaylistArray : IDisposable
        {
        }

        internal sealed partial class PlaylistItems : IDisposable
        {
        }

        public partial interface IChildrenType: IDisposable
        {
            internal partial class Playlists : IDisposable
            {
                /// <summary>
                /// Map holding both the "__tag" entry and the "playlists" field.
                /// </summary>
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Repoints the single property to the new map, then disposes the old one unless it
                /// is the same instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _Playlists_.UpdateMap(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _Playlists_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _Playlists_.WriteInto(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Writes the tag ChildrenTypeFactory.CreateInstance expects, so a map made here
                /// reads back as another Playlists variant.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var result = new LoroMap();
                    result.Insert("__tag", "playlists".ToLoroValueLike());
                    return result;
                }

                /// <summary>
                /// Builds over a freshly tagged map with no parent.
                /// </summary>
                public Playlists(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap())
                {
                }

                /// <summary>
                /// values is owned from here on and disposed in Dispose; unlike the record types,
                /// no composite of linked disposables is created.
                /// </summary>
                public Playlists(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The wrapped value is an IPlaylistArray stored under the "playlists" key of
                    // the same map that carries the tag.
                    _Playlists_ = new Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IPlaylistArray>("playlists", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _Playlists_.Connect(parent);
                }

                /// <summary>
                /// Disposes the property before the map it reads from.
                /// </summary>
                public void Dispose()
                {
                    _Playlists_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Playlists_.OnDiff(path, diff);
                }

                /// <summary>
                /// Release is delegated wholly to the property; this wrapper has no composite of
                /// its own.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _Playlists_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Registers on the current Value, so the disposable is tied to whichever array is
                /// held at call time, not to this wrapper.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Playlists_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _Playlists_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name) => _Playlists_.AttachChangeSink(sink, name);

                /// <summary>
                /// Each subscription drops the first WhenChangeHappens emission and reports every
                /// later one under the single field name "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _Playlists_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<global::Pro.Entity.IPlaylist.Types.IPlaylistArray> WhenValueChanges => _Playlists_.WhenValueChanges;
                /// <summary>
                /// Current array held by the property; replaced through Set.
                /// </summary>
                public global::Pro.Entity.IPlaylist.Types.IPlaylistArray Value => _Playlists_.Value;
                public void Set(global::Pro.Entity.IPlaylist.Types.IPlaylistArray value) => _Playlists_.Set(value);
            }

            internal partial class Items : IDisposable
            {
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Repoints the property, then disposes the old map unless the same instance came
                /// back.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _Items_.UpdateMap(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _Items_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _Items_.WriteInto(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Tags the new map "items" so CreateInstance maps it back to this variant.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var result = new LoroMap();
                    result.Insert("__tag", "items".ToLoroValueLike());
                    return result;
                }

                public Items(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap())
                {
                }

                /// <summary>
                /// Takes ownership of values; the wrapped IPlaylistItems lives under the "items"
                /// key next to the tag.
                /// </summary>
                public Items(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    _Items_ = new Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IPlaylistItems>("items", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _Items_.Connect(parent);
                }

                /// <summary>
                /// Property first, then the map it reads from.
                /// </summary>
                public void Dispose()
                {
                    _Items_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Items_.OnDiff(path, diff);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _Items_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Forwards to whichever IPlaylistItems is current when called.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Items_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _Items_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name) => _Items_.AttachChangeSink(sink, name);

                /// <summary>
                /// First change emission per subscriber is skipped; later ones are reported as
                /// "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _Items_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<global::Pro.Entity.IPlaylist.Types.IPlaylistItems> WhenValueChanges => _Items_.WhenValueChanges;
                public global::Pro.Entity.IPlaylist.Types.IPlaylistItems Value => _Items_.Value;
                public void Set(global::Pro.Entity.IPlaylist.Types.IPlaylistItems value) => _Items_.Set(value);
            }
        }

        public partial interface ILinkData: IDisposable
        {
            internal partial class SmartDirectory : IDisposable
            {
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Repoints the property, then disposes the old map unless it is the same instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _SmartDirectory_.UpdateMap(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _SmartDirectory_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _SmartDirectory_.WriteInto(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Tags the new map "smart_directory" so LinkDataFactory.CreateInstance maps it
                /// back to this variant.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var result = new LoroMap();
                    result.Insert("__tag", "smart_directory".ToLoroValueLike());
                    return result;
                }

                public SmartDirectory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap())
                {
                }

                public SmartDirectory(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Wraps a FolderDirectory record stored under the "smart_directory" key; this
                    // key is separate from "__tag", which holds the same text.
                    _SmartDirectory_ = new Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IFolderDirectory>("smart_directory", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _SmartDirectory_.Connect(parent);
                }

                /// <summary>
                /// Property first, then the owned map.
                /// </summary>
                public void Dispose()
                {
                    _SmartDirectory_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _SmartDirectory_.OnDiff(path, diff);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _SmartDirectory_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Registration lands on the FolderDirectory currently held, inside that record's
                /// composite.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _SmartDirectory_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _SmartDirectory_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name) => _SmartDirectory_.AttachChangeSink(sink, name);

                /// <summary>
                /// Skips the first change emission per subscriber and names every later one
                /// "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _SmartDirectory_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<global::Pro.Entity.IPlaylist.Types.IFolderDirectory> WhenValueChanges => _SmartDirectory_.WhenValueChanges;
                public global::Pro.Entity.IPlaylist.Types.IFolderDirectory Value => _SmartDirectory_.Value;
                public void Set(global::Pro.Entity.IPlaylist.Types.IFolderDirectory value) => _SmartDirectory_.Set(value);
            }

            internal partial class PcoPlan : IDisposable
            {
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Repoints the property, then disposes the old map unless the same instance came
                /// back.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _PcoPlan_.UpdateMap(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _PcoPlan_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _PcoPlan_.WriteInto(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Tags the new map "pco_plan" for LinkDataFactory.CreateInstance.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var result = new LoroMap();
                    result.Insert("__tag", "pco_plan".ToLoroValueLike());
                    return result;
                }

                public PcoPlan(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap())
                {
                }

                public PcoPlan(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The wrapped IVelreRelPlan sits under the "pco_plan" key of the tagged map.
                    _PcoPlan_ = new Properties.ComplexObservableProperty<global::Pro.Entity.IVelreRelPlan>("pco_plan", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _PcoPlan_.Connect(parent);
                }

                /// <summary>
                /// Property first, then the owned map.
                /// </summary>
                public void Dispose()
                {
                    _PcoPlan_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _PcoPlan_.OnDiff(path, diff);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _PcoPlan_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Forwards to whichever plan object is current at call time.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _PcoPlan_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _PcoPlan_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name) => _PcoPlan_.AttachChangeSink(sink, name);

                /// <summary>
                /// First emission per subscriber skipped; later ones reported as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _PcoPlan_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<global::Pro.Entity.IVelreRelPlan> WhenValueChanges => _PcoPlan_.WhenValueChanges;
                public global::Pro.Entity.IVelreRelPlan Value => _PcoPlan_.Value;
                public void Set(global::Pro.Entity.IVelreRelPlan value) => _PcoPlan_.Set(value);
            }

            internal partial class ProviderInfo : IDisposable
            {
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Repoints the property, then disposes the old map unless it is the same instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _ProviderInfo_.UpdateMap(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _ProviderInfo_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var _oldMap = _map;
                    _map = value;
                    _ProviderInfo_.WriteInto(_map);
                    if (!ReferenceEquals(_oldMap, value))
                    {
                        _oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Tags the new map "provider_info" for LinkDataFactory.CreateInstance.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var result = new LoroMap();
                    result.Insert("__tag", "provider_info".ToLoroValueLike());
                    return result;
                }

                public ProviderInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, InitializeMap())
                {
                }

                public ProviderInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The wrapped IProviderInfo sits under the "provider_info" key of the tagged
                    // map.
                    _ProviderInfo_ = new Properties.ComplexObservableProperty<global::Pro.Entity.IProviderInfo>("provider_info", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(IParent parent)
                {
                    _ProviderInfo_.Connect(parent);
                }

                /// <summary>
                /// Property first, then the owned map.
                /// </summary>
                public void Dispose()
                {
                    _ProviderInfo_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _ProviderInfo_.OnDiff(path, diff);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _ProviderInfo_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Forwards to whichever provider info object is current at call time.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _ProviderInfo_.Value.RegisterLinkedDisposable(disposable);

                public IObservable<Unit> WhenChangeHappens => _ProviderInfo_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name) => _ProviderInfo_.AttachChangeSink(sink, name);

                /// <summary>
                /// First emission per subscriber skipped; later ones reported as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _ProviderInfo_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<global::Pro.Entity.IProviderInfo> WhenValueChanges => _ProviderInfo_.WhenValueChanges;
                public global::Pro.Entity.IProviderInfo Value => _ProviderInfo_.Value;
                public void Set(global::Pro.Entity.IProviderInfo value) => _ProviderInfo_.Set(value);
            }
        }
    }
}
