/*
 * Binds named keys of one LoroMap to observable properties and collections for the parts of a
 * playlist item. Four entity classes (Header, Placeholder, VelreRel, Presentation) each own one
 * map and hand it to their children. ItemTypeFactory reads the map's "__tag" key to pick one of
 * five item-type wrappers, and each wrapper holds one entity under a single key. Whenever a class
 * gets a new map, it stores the map, rebinds every child, and only then disposes the previous map;
 * Dispose tears down children before the map. Child changes flow up through AttachChangeSink and
 * OnChildChanged, and diffs flow down through OnDiff unchanged.
 */
namespace Pro.Entity;

using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

public partial interface IPlaylistItem : IDisposable
{
    #region type definition
    public partial class Types
    {
        #region ._entity:PlaylistItem_Header
        internal sealed partial class Header : IDisposable
        {
            /// <summary>
            /// Returns the map installed by the last UpdateMap, UpdateMapOnInternalMapUpdate or
            /// WriteInto call, or the constructor's map if none of those has run yet.
            /// </summary>
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Replaces _map first, so LoroMap already returns the new map when each child is
            /// rebound. The children are rebound in the order they were constructed. The previous
            /// map is disposed only after that, and only when oldMap != value, so passing the
            /// current map back in rebinds the children without destroying the map they still use.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Color_.UpdateMap(_map);
                Actions_.UpdateMap(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Runs the same store, rebind and dispose sequence as UpdateMap; the only difference
            /// is that children receive UpdateMapOnInternalMapUpdate instead of UpdateMap.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Color_.UpdateMapOnInternalMapUpdate(_map);
                Actions_.UpdateMapOnInternalMapUpdate(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Runs the same store, rebind and dispose sequence again, with each child receiving
            /// WriteInto; the old map is released last, after both children have been given the new
            /// one.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Color_.WriteInto(_map);
                Actions_.WriteInto(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }
            /// <summary>
            /// Starts from a fresh empty LoroMap with no parent and then follows the full
            /// constructor.
            /// </summary>
            public Header(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
            {
            }
            /// <summary>
            /// The map is stored before any child is created because every child is given LoroMap,
            /// which reads _map; if the order were reversed, the children would bind to whatever
            /// _map held before. Color sits under the key "color" and is converted with the
            /// ColorExtension Deserialize/Serialize pair. Actions is a MapCollection under
            /// "actions". Change sinks are attached only after both children exist.
            /// </summary>
            public Header(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Color_ = new AtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                Actions_ = new MapCollection<IAction>(LoroMap, "actions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // Registers this object as each child's sink under a fixed name; OnChildChanged
                // republishes these names on WhenFieldChanges.
                Color_.AttachChangeSink(this, "Color");
                Actions_.AttachChangeSink(this, "Actions");
            }
            /// <summary>
            /// Passes the parent to each child in construction order; the constructor's parent
            /// argument is used only when the children are created, so later parent changes go
            /// through here.
            /// </summary>
            public void Connect(IParent? parent)
            {
                Color_.Connect(parent);
                Actions_.Connect(parent);
            }
            /// <summary>
            /// Tears down in a fixed order: registered linked disposables first, then each child,
            /// then the backing map, and finally __fieldChanges is handed to FieldChanges.Complete.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Color_.Dispose();
                Actions_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Gives every child the same full path and diff without inspecting either; no slicing
            /// or filtering happens at this level.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Color_.OnDiff(path, diff);
                Actions_.OnDiff(path, diff);
            }
            /// <summary>
            /// Adds the disposable to this object's CompositeDisposable through
            /// LinkedDisposableEntry.Register and returns the handle that call produces.
            /// ReleaseLinkedDisposables or Dispose later releases the entry.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// With reusable true, the composite is cleared: Rx's CompositeDisposable.Clear
            /// disposes the current entries but keeps accepting new ones. With false, it is
            /// disposed, and anything added afterwards is disposed at once. The same flag then goes
            /// only to Actions_; Color_ is not told.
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
                Actions_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Subject behind WhenFieldChanges. It is volatile because OnChildChanged reads it with
            /// Volatile.Read while FieldChanges.Observe and FieldChanges.Complete take it by
            /// reference. While it is null, OnChildChanged emits no field name.
            /// </summary>
            private volatile Subject<string>? __fieldChanges;
            /// <summary>
            /// Records the parent-side sink and the name this object is reported under; nothing is
            /// sent at this point.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);

            }

            /// <summary>
            /// Called with a child's registered name. The parent sink is notified first, then the
            /// name is pushed to the subject if one exists. The subject is read once through
            /// Volatile.Read, so the null check and OnNext act on the same instance.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Turns each field-name emission into a Unit tick; for example, two child changes
            /// produce two ticks with the names dropped.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


            /// <summary>
            /// The children are exposed through their interfaces, while the underscore-suffixed
            /// fields keep the concrete types that map rebinding, diffs and disposal need.
            /// </summary>
            public IObservableProperty<Color> Color => Color_;
            public IComplexCollection<IAction> Actions => Actions_;

        }
        #endregion ._entity:PlaylistItem_Header
        #region ._entity:PlaylistItem_Placeholder
        internal sealed partial class Placeholder : IDisposable
        {
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Uses the same store-then-dispose sequence as Header.UpdateMap, with LinkedData_ as
            /// the only child to rebind.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                LinkedData_.UpdateMap(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same as UpdateMap, except LinkedData_ receives UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                LinkedData_.UpdateMapOnInternalMapUpdate(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same sequence again, with LinkedData_ receiving WriteInto before the old map is
            /// released.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                LinkedData_.WriteInto(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }
            /// <summary>
            /// Starts from a new empty map with no parent.
            /// </summary>
            public Placeholder(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
            {
            }
            /// <summary>
            /// _map is set before LinkedData_ is built, because the property is handed LoroMap.
            /// LinkedData is an OptionalComplexObservableProperty under the key "linked_data" whose
            /// element type is IPlaylistItem itself, so a placeholder nests another playlist item
            /// inside its own map.
            /// </summary>
            public Placeholder(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                LinkedData_ = new OptionalComplexObservableProperty<IPlaylistItem>("linked_data", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                LinkedData_.AttachChangeSink(this, "LinkedData");
            }
            /// <summary>
            /// Forwards the parent to the single child.
            /// </summary>
            public void Connect(IParent? parent)
            {
                LinkedData_.Connect(parent);
            }
            /// <summary>
            /// Uses the same order as Header.Dispose: linked disposables, LinkedData_, the map,
            /// then the field-change subject.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                LinkedData_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Forwards path and diff untouched to LinkedData_.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                LinkedData_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// Clears or disposes this object's own entries according to the flag, then passes the
            /// flag to LinkedData_ so the nested item releases its entries the same way.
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
                LinkedData_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Holds the same role as Header's subject: read with Volatile.Read in OnChildChanged
            /// and completed in Dispose.
            /// </summary>
            private volatile Subject<string>? __fieldChanges;
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);

            }

            /// <summary>
            /// Notifies the parent sink, then emits the child's name, which can only be
            /// "LinkedData" as wired in the constructor.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Emits one Unit per emitted field name.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


            public IComplexObservableProperty<IPlaylistItem> LinkedData => LinkedData_;

        }
        #endregion ._entity:PlaylistItem_Placeholder
        #region ._entity:PlaylistItem_VelreRel
        internal sealed partial class VelreRel : IDisposable
        {
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Rebinds Item_ before LinkedData_, matching construction order, and disposes the
            /// previous map only when it is a different instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Item_.UpdateMap(_map);
                LinkedData_.UpdateMap(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same as UpdateMap, with both children receiving UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Item_.UpdateMapOnInternalMapUpdate(_map);
                LinkedData_.UpdateMapOnInternalMapUpdate(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same as UpdateMap, with both children receiving WriteInto before the old map is
            /// disposed.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Item_.WriteInto(_map);
                LinkedData_.WriteInto(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }
            /// <summary>
            /// Starts from a new empty map with no parent.
            /// </summary>
            public VelreRel(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
            {
            }
            /// <summary>
            /// Both children share this map and parent. Item sits under "item" and is a
            /// ComplexObservableProperty of IVelreRelPlan.Types.IPlanItem. LinkedData sits under
            /// "linked_data" and uses the optional variant holding an IPlaylistItem.
            /// </summary>
            public VelreRel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Item_ = new ComplexObservableProperty<IVelreRelPlan.Types.IPlanItem>("item", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                LinkedData_ = new OptionalComplexObservableProperty<IPlaylistItem>("linked_data", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Item_.AttachChangeSink(this, "Item");
                LinkedData_.AttachChangeSink(this, "LinkedData");
            }
            /// <summary>
            /// Forwards the parent to Item_ and then LinkedData_.
            /// </summary>
            public void Connect(IParent? parent)
            {
                Item_.Connect(parent);
                LinkedData_.Connect(parent);
            }
            /// <summary>
            /// Releases linked disposables, then Item_, LinkedData_ and the map, and completes the
            /// field-change subject last.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Item_.Dispose();
                LinkedData_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Hands the same path and diff to both children in turn.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Item_.OnDiff(path, diff);
                LinkedData_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// Both children here are complex properties, so both receive the flag after this
            /// object's own composite has been cleared or disposed.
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
                Item_.ReleaseLinkedDisposables(reusable);
                LinkedData_.ReleaseLinkedDisposables(reusable);
            }

            private volatile Subject<string>? __fieldChanges;
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);

            }

            /// <summary>
            /// Notifies the parent sink, then emits "Item" or "LinkedData", the names registered in
            /// the constructor.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


            public IComplexObservableProperty<IVelreRelPlan.Types.IPlanItem> Item => Item_;
            public IComplexObservableProperty<IPlaylistItem> LinkedData => LinkedData_;

        }
        #endregion ._entity:PlaylistItem_VelreRel
        #region ._entity:PlaylistItem_Presentation
        internal sealed partial class Presentation : IDisposable
        {
            public LoroMap LoroMap => _map;
            /// <summary>
            /// Stores the new map and rebinds all six children in declaration order before the
            /// previous map is disposed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                DocumentPath_.UpdateMap(_map);
                Arrangement_.UpdateMap(_map);
                ContentDestination_.UpdateMap(_map);
                UserMusicKey_.UpdateMap(_map);
                ArrangementName_.UpdateMap(_map);
                Provider_.UpdateMap(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same as UpdateMap, with every child receiving UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                DocumentPath_.UpdateMapOnInternalMapUpdate(_map);
                Arrangement_.UpdateMapOnInternalMapUpdate(_map);
                ContentDestination_.UpdateMapOnInternalMapUpdate(_map);
                UserMusicKey_.UpdateMapOnInternalMapUpdate(_map);
                ArrangementName_.UpdateMapOnInternalMapUpdate(_map);
                Provider_.UpdateMapOnInternalMapUpdate(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same as UpdateMap, with every child receiving WriteInto before the old map is
            /// released.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                DocumentPath_.WriteInto(_map);
                Arrangement_.WriteInto(_map);
                ContentDestination_.WriteInto(_map);
                UserMusicKey_.WriteInto(_map);
                ArrangementName_.WriteInto(_map);
                Provider_.WriteInto(_map);
                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }
            /// <summary>
            /// Starts from a new empty map with no parent.
            /// </summary>
            public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
            {
            }
            /// <summary>
            /// Sets _map before creating any child, since each is given LoroMap. The keys are:
            /// "document_path", an atomic Url converted with UrlExtension; "arrangement", an
            /// optional Guid; "content_destination", an IAction.Types.ContentDestination enum;
            /// "user_music_key", an optional complex IMusicKeyScale; "arrangement_name", a string;
            /// and "provider", an optional complex IProviderInfo.
            /// </summary>
            public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                DocumentPath_ = new AtomicObservableProperty<Url>("document_path", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                Arrangement_ = new OptionalGuidObservableProperty("arrangement", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                ContentDestination_ = new EnumObservableProperty<IAction.Types.ContentDestination>("content_destination", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                UserMusicKey_ = new OptionalComplexObservableProperty<IMusicKeyScale>("user_music_key", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                ArrangementName_ = new StringObservableProperty("arrangement_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Provider_ = new OptionalComplexObservableProperty<IProviderInfo>("provider", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // Each of the six children reports to this object under the matching property
                // name, and that name is what WhenFieldChanges later emits.
                DocumentPath_.AttachChangeSink(this, "DocumentPath");
                Arrangement_.AttachChangeSink(this, "Arrangement");
                ContentDestination_.AttachChangeSink(this, "ContentDestination");
                UserMusicKey_.AttachChangeSink(this, "UserMusicKey");
                ArrangementName_.AttachChangeSink(this, "ArrangementName");
                Provider_.AttachChangeSink(this, "Provider");
            }
            /// <summary>
            /// Hands the parent to all six children in construction order.
            /// </summary>
            public void Connect(IParent? parent)
            {
                DocumentPath_.Connect(parent);
                Arrangement_.Connect(parent);
                ContentDestination_.Connect(parent);
                UserMusicKey_.Connect(parent);
                ArrangementName_.Connect(parent);
                Provider_.Connect(parent);
            }
            /// <summary>
            /// Disposes linked entries, then the six children, then the map, and completes the
            /// field-change subject last.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                DocumentPath_.Dispose();
                Arrangement_.Dispose();
                ContentDestination_.Dispose();
                UserMusicKey_.Dispose();
                ArrangementName_.Dispose();
                Provider_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Every child sees every diff with the same path; nothing is routed here by key.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                DocumentPath_.OnDiff(path, diff);
                Arrangement_.OnDiff(path, diff);
                ContentDestination_.OnDiff(path, diff);
                UserMusicKey_.OnDiff(path, diff);
                ArrangementName_.OnDiff(path, diff);
                Provider_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// After this object's composite is cleared or disposed, only UserMusicKey_ and
            /// Provider_, the two complex children, receive the flag; the four scalar properties
            /// are not called.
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
                UserMusicKey_.ReleaseLinkedDisposables(reusable);
                Provider_.ReleaseLinkedDisposables(reusable);
            }

            private volatile Subject<string>? __fieldChanges;
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);

            }

            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // Emits the registered name, for example "Provider" when the provider child
                // reports a change.
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


            public IObservableProperty<Url> DocumentPath => DocumentPath_;
            /// <summary>
            /// The optional Guid property is surfaced as IObservableProperty&lt;Guid?&gt;, so null
            /// is a possible value for callers.
            /// </summary>
            public IObservableProperty<Guid?> Arrangement => Arrangement_;
            public IObservableProperty<IAction.Types.ContentDestination> ContentDestination => ContentDestination_;
            public IComplexObservableProperty<IMusicKeyScale> UserMusicKey => UserMusicKey_;
            public IObservableProperty<string> ArrangementName => ArrangementName_;
            public IComplexObservableProperty<IProviderInfo> Provider => Provider_;

        }
        #endregion ._entity:PlaylistItem_Presentation
        #region ._ItemType:PlaylistItem.ItemType
        internal partial class ItemTypeFactory
        {
            /// <summary>
            /// Captures the shared factory and scheduler that every wrapper built here receives.
            /// </summary>
            public ItemTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }

            /// <summary>
            /// Picks the wrapper class from the string stored under "__tag". Each class accepts two
            /// tags, the plain name and a double-underscore variant with a number, and both yield
            /// the same wrapper: "cue" and "cue__5" each give a Cue over this map. Any other value
            /// returns null rather than throwing. The map is handed over by reference, and the
            /// wrapper's Dispose disposes it.
            /// </summary>
            public IPlaylistItem.Types.IItemType? CreateInstance(LoroMap map, IParent? parent = null)
            {
                var tagValue = map.Read("__tag", static entry => entry.ToStringValue());
                return tagValue switch
                {
                    "header" => new IPlaylistItem.Types.IItemType.Header(_valuesFactory, _scheduler, map, parent),
                    "header__3" => new IPlaylistItem.Types.IItemType.Header(_valuesFactory, _scheduler, map, parent),
                    "presentation" => new IPlaylistItem.Types.IItemType.Presentation(_valuesFactory, _scheduler, map, parent),
                    "presentation__4" => new IPlaylistItem.Types.IItemType.Presentation(_valuesFactory, _scheduler, map, parent),
                    "cue" => new IPlaylistItem.Types.IItemType.Cue(_valuesFactory, _scheduler, map, parent),
                    "cue__5" => new IPlaylistItem.Types.IItemType.Cue(_valuesFactory, _scheduler, map, parent),
                    "velrerel" => new IPlaylistItem.Types.IItemType.VelreRel(_valuesFactory, _scheduler, map, parent),
                    "velrerel__6" => new IPlaylistItem.Types.IItemType.VelreRel(_valuesFactory, _scheduler, map, parent),
                    "placeholder" => new IPlaylistItem.Types.IItemType.Placeholder(_valuesFactory, _scheduler, map, parent),
                    "placeholder__8" => new IPlaylistItem.Types.IItemType.Placeholder(_valuesFactory, _scheduler, map, parent),
                    _ => null
                };
            }
            /// <summary>
            /// Names the key CreateInstance switches on, which is the same key CreateDefault and
            /// each wrapper's InitializeMap write.
            /// </summary>
            public string SelectionKey => "__tag";

            /// <summary>
            /// Returns a Header wrapper over the given map but does not tag the map yet. The tag
            /// write is deferred into updatedPreCommitHook, which runs the caller's preCommitHook
            /// if there is one and then inserts "__tag" = "header". Until the caller invokes that
            /// hook, CreateInstance on this map will not see a header tag. The closure captures
            /// this map, so the hook writes to it even if the wrapper is later rebound.
            /// </summary>
            public IPlaylistItem.Types.IItemType CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    // Runs after the earlier hook, so that hook's writes reach the map before the
                    // tag does.
                    map.Insert("__tag", "header".ToLoroValueLike());
                };
                return new IPlaylistItem.Types.IItemType.Header(_valuesFactory, _scheduler, map, parent);
            }
        }
        #endregion ._ItemType:PlaylistItem.ItemType
        #region ._interface:PlaylistItem.ItemType
        public partial interface IItemType : IDisposable
        {
            #region ._rel:element_union:header
            internal partial class Header : IItemType
            {
                /// <summary>
                /// Returns the map the wrapper currently owns; _Header_ is bound to its "header"
                /// key.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Stores the new map, rebinds the single inner property, and disposes the old map
                /// only when it is a different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Header_.UpdateMap(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _Header_ receiving UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Header_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _Header_ receiving WriteInto.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Header_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Produces a map already tagged "header", so a wrapper made by the short
                /// constructor is recognised as a header by ItemTypeFactory.CreateInstance.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "header".ToLoroValueLike());
                    return map;
                }

                public Header(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {
                }
                /// <summary>
                /// Uses the map as given without writing a tag. Unlike the entity classes, it
                /// attaches no change sink and keeps no linked disposables of its own;
                /// AttachChangeSink forwards straight to _Header_.
                /// </summary>
                public Header(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    _Header_ = new ComplexObservableProperty<IPlaylistItem.Types.IHeader>("header", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent? parent)
                {
                    _Header_.Connect(parent);
                }
                /// <summary>
                /// Disposes the inner property before the map they share.
                /// </summary>
                public void Dispose()
                {
                    _Header_.Dispose();
                    LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Header_.OnDiff(path, diff);
                }
                /// <summary>
                /// Delegated entirely to the inner property, since the wrapper has no composite of
                /// its own.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _Header_.ReleaseLinkedDisposables(reusable);
                }
                /// <summary>
                /// Registers with the entity that _Header_.Value returns at the moment of the call,
                /// not with the wrapper.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return _Header_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens => _Header_.WhenChangeHappens;

                /// <summary>
                /// The sink and name go straight to the inner property, so the wrapper never
                /// appears in the change chain.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    _Header_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Skip(1) drops the first WhenChangeHappens emission, and every later one becomes
                /// the single name "Value". For example, three ticks upstream reach subscribers
                /// here as "Value" twice.
                /// </summary>
                public IObservable<string> WhenFieldChanges => WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<IPlaylistItem.Types.IHeader> WhenValueChanges => _Header_.WhenValueChanges;

                public IPlaylistItem.Types.IHeader Value => _Header_.Value;
                /// <summary>
                /// Replaces the wrapped header through the inner property; the wrapper's map and
                /// tag are not touched here.
                /// </summary>
                public void Set(IPlaylistItem.Types.IHeader value) => _Header_.Set(value);

            }
            #endregion ._rel:element_union:header
            #region ._rel:element_union:presentation
            internal partial class Presentation : IItemType
            {
                /// <summary>
                /// Returns the owned map; _Presentation_ is bound to its "presentation" key.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Stores the new map, rebinds _Presentation_, then disposes the old map if it is a
                /// different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Presentation_.UpdateMap(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with the inner property receiving
                /// UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Presentation_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with the inner property receiving WriteInto.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Presentation_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Pre-tags a new map with "presentation" for the short constructor.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "presentation".ToLoroValueLike());
                    return map;
                }

                public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {
                }
                public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The wrapped entity is an IPlaylistItem.Types.IPresentation under the key
                    // "presentation"; no sink is attached here.
                    _Presentation_ = new ComplexObservableProperty<IPlaylistItem.Types.IPresentation>("presentation", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent? parent)
                {
                    _Presentation_.Connect(parent);
                }
                /// <summary>
                /// Inner property first, then the shared map.
                /// </summary>
                public void Dispose()
                {
                    _Presentation_.Dispose();
                    LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Presentation_.OnDiff(path, diff);
                }
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _Presentation_.ReleaseLinkedDisposables(reusable);
                }
                /// <summary>
                /// Registers with the presentation entity current at call time.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return _Presentation_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens => _Presentation_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    _Presentation_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Drops the first upstream change and reports every later one as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<IPlaylistItem.Types.IPresentation> WhenValueChanges => _Presentation_.WhenValueChanges;

                public IPlaylistItem.Types.IPresentation Value => _Presentation_.Value;
                /// <summary>
                /// Replaces the wrapped presentation through the inner property.
                /// </summary>
                public void Set(IPlaylistItem.Types.IPresentation value) => _Presentation_.Set(value);

            }
            #endregion ._rel:element_union:presentation
            #region ._rel:element_union:cue
            internal partial class Cue : IItemType
            {
                /// <summary>
                /// Returns the owned map; _Cue_ is bound to its "cue" key.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Stores the new map, rebinds _Cue_, then disposes the previous map if it is a
                /// different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Cue_.UpdateMap(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _Cue_ receiving UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Cue_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _Cue_ receiving WriteInto.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Cue_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Pre-tags a new map with "cue" for the short constructor.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "cue".ToLoroValueLike());
                    return map;
                }

                public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {
                }
                public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Unlike the other wrappers, this one holds the namespace-level
                    // Pro.Entity.ICue rather than a type nested in IPlaylistItem.Types.
                    _Cue_ = new ComplexObservableProperty<Pro.Entity.ICue>("cue", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent? parent)
                {
                    _Cue_.Connect(parent);
                }
                /// <summary>
                /// Inner property first, then the shared map.
                /// </summary>
                public void Dispose()
                {
                    _Cue_.Dispose();
                    LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Cue_.OnDiff(path, diff);
                }
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _Cue_.ReleaseLinkedDisposables(reusable);
                }
                /// <summary>
                /// Registers with the cue entity current at call time.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return _Cue_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens => _Cue_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    _Cue_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Drops the first upstream change and reports every later one as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<Pro.Entity.ICue> WhenValueChanges => _Cue_.WhenValueChanges;

                public Pro.Entity.ICue Value => _Cue_.Value;
                /// <summary>
                /// Replaces the wrapped cue through the inner property.
                /// </summary>
                public void Set(Pro.Entity.ICue value) => _Cue_.Set(value);

            }
            #endregion ._rel:element_union:cue
            #region ._rel:element_union:velrerel
            internal partial class VelreRel : IItemType
            {
                /// <summary>
                /// Returns the owned map; _VelreRel_ is bound to its "velrerel" key.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Stores the new map, rebinds _VelreRel_, then disposes the previous map if it is
                /// a different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _VelreRel_.UpdateMap(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _VelreRel_ receiving UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _VelreRel_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _VelreRel_ receiving WriteInto.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _VelreRel_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Pre-tags the map so CreateInstance reads it back as a VelreRel.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "velrerel".ToLoroValueLike());
                    return map;
                }

                public VelreRel(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {
                }
                /// <summary>
                /// The map passed in is used as is and is not tagged; the wrapped entity lives
                /// under the key "velrerel".
                /// </summary>
                public VelreRel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    _VelreRel_ = new ComplexObservableProperty<IPlaylistItem.Types.IVelreRel>("velrerel", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent? parent)
                {
                    _VelreRel_.Connect(parent);
                }
                /// <summary>
                /// Inner property first, then the shared map.
                /// </summary>
                public void Dispose()
                {
                    _VelreRel_.Dispose();
                    LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _VelreRel_.OnDiff(path, diff);
                }
                /// <summary>
                /// Delegated to the inner property, which carries the flag into the wrapped
                /// entity's children.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _VelreRel_.ReleaseLinkedDisposables(reusable);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    // Registers with the entity current at call time.
                    return _VelreRel_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens => _VelreRel_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    _VelreRel_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Drops the first upstream change and reports every later one as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<IPlaylistItem.Types.IVelreRel> WhenValueChanges => _VelreRel_.WhenValueChanges;

                public IPlaylistItem.Types.IVelreRel Value => _VelreRel_.Value;
                /// <summary>
                /// Replaces the wrapped entity through the inner property.
                /// </summary>
                public void Set(IPlaylistItem.Types.IVelreRel value) => _VelreRel_.Set(value);

            }
            #endregion ._rel:element_union:velrerel
            #region ._rel:element_union:placeholder
            internal partial class Placeholder : IItemType
            {
                /// <summary>
                /// Returns the owned map; _Placeholder_ is bound to its "placeholder" key.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Stores the new map, rebinds _Placeholder_, then disposes the previous map if it
                /// is a different instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Placeholder_.UpdateMap(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _Placeholder_ receiving UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Placeholder_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, with _Placeholder_ receiving WriteInto.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Placeholder_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Pre-tags a new map with "placeholder" for the short constructor.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "placeholder".ToLoroValueLike());
                    return map;
                }

                public Placeholder(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {
                }
                public Placeholder(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The wrapped entity is an IPlaylistItem.Types.IPlaceholder under
                    // "placeholder"; the map is used untagged and no sink is attached here.
                    _Placeholder_ = new ComplexObservableProperty<IPlaylistItem.Types.IPlaceholder>("placeholder", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }
                public void Connect(IParent? parent)
                {
                    _Placeholder_.Connect(parent);
                }
                /// <summary>
                /// Inner property first, then the shared map.
                /// </summary>
                public void Dispose()
                {
                    _Placeholder_.Dispose();
                    LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Placeholder_.OnDiff(path, diff);
                }
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _Placeholder_.ReleaseLinkedDisposables(reusable);
                }
                /// <summary>
                /// Registers with the placeholder entity current at call time.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return _Placeholder_.Value.RegisterLinkedDisposable(disposable);
                }
                public IObservable<Unit> WhenChangeHappens => _Placeholder_.WhenChangeHappens;

                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    _Placeholder_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Drops the first upstream change and reports every later one as "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => WhenChangeHappens.Skip(1).Select(_ => "Value");
                public IObservable<IPlaylistItem.Types.IPlaceholder> WhenValueChanges => _Placeholder_.WhenValueChanges;

                public IPlaylistItem.Types.IPlaceholder Value => _Placeholder_.Value;
                /// <summary>
                /// Replaces the wrapped placeholder through the inner property.
                /// </summary>
                public void Set(IPlaylistItem.Types.IPlaceholder value) => _Placeholder_.Set(value);

            }
            #endregion ._rel:element_union:placeholder

        }
        #endregion ._interface:PlaylistItem.ItemType
    }
    #endregion type definition
}
