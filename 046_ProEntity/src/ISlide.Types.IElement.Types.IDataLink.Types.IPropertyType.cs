/*
 * Binds several data-link property kinds of a slide element to their own Loro maps, so each value
 * can be read, set, observed and kept in step with incoming diffs. Each wrapper stores its backing
 * map in _map and hands nearly all work to a single ComplexObservableProperty. That property is
 * named with the same string that InitializeMap writes under "__tag". The map-swapping methods
 * first point the property at the new map and only then dispose the map they replaced. Dispose
 * releases the property before the map, and the change streams come straight from the property.
 */
using System;
using System.Collections.Immutable;
using System.Data;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Nito.AsyncEx;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        public partial interface IPropertyType
                        {
                            internal partial class GroupName : IDisposable
                            {
                                /// <summary>
                                /// Rebinds to a replacement map. The old map is kept in a local so
                                /// it can be released after the property has been pointed at value.
                                /// If value is the very instance already held, disposal is skipped,
                                /// because that would release the map still in use.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _GroupName_.UpdateMapOnInternalMapUpdate(_map);
                                    // Reference identity decides this, not content: a distinct map
                                    // with equal contents still counts as a different instance, so
                                    // the previous one is disposed.
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Same remember, store, forward and dispose sequence as the rebind
                                /// method above. The only difference is that the new map is passed
                                /// to the property's WriteInto.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _GroupName_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Builds the default backing map for an instance created without
                                /// one: an empty LoroMap with a single entry, "__tag" set to
                                /// "group_name". That string is also the name the constructor gives
                                /// the property.
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "group_name".ToLoroValueLike());
                                    return map;
                                }
                                /// <summary>
                                /// Convenience constructor. It chains to the full constructor with
                                /// a freshly tagged map and a null parent, so a parent can only
                                /// arrive later through Connect.
                                /// </summary>
                                public GroupName(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// The fields are assigned before the property is built. The
                                /// property receives the values factory's ErrorReporter and the
                                /// optional parent, which may be null.
                                /// </summary>
                                public GroupName(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _GroupName_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>(
                                        "group_name",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                /// <summary>
                                /// Lets a parent be attached after construction, which is the route
                                /// for instances built with a null parent.
                                /// </summary>
                                public void Connect(IParent parent) => _GroupName_.Connect(parent);
                                /// <summary>
                                /// The property is released first and the map second, so the map
                                /// outlives the property that was built over it.
                                /// </summary>
                                public void Dispose()
                                {
                                    _GroupName_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// Path and diff are forwarded exactly as received; this wrapper
                                /// does no filtering or path matching of its own.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _GroupName_.OnDiff(path, diff);
                                public void ReleaseLinkedDisposables(bool reusable) => _GroupName_.ReleaseLinkedDisposables(reusable);
                                /// <summary>
                                /// Registration goes through Value, so the disposable is attached
                                /// to the value object held at the moment of the call, not to this
                                /// wrapper.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _GroupName_.Value.RegisterLinkedDisposable(disposable);


                                /// <summary>
                                /// The property's change stream is passed on unfiltered, unlike
                                /// WhenFieldChanges, which drops the first item.
                                /// </summary>
                                public IObservable<Unit> WhenChangeHappens => _GroupName_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _GroupName_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// Turns change notifications into field names. For each
                                /// subscriber, Skip(1) discards the first notification, and every
                                /// later one becomes the constant "Value". Example: if three
                                /// notifications arrive after subscribing, the subscriber sees
                                /// "Value" twice.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _GroupName_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName> WhenValueChanges => _GroupName_.WhenValueChanges;


                                /// <summary>
                                /// Reads and writes go straight to the property; this wrapper keeps
                                /// no copy of the value.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IGroupName Value => _GroupName_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IGroupName value) => _GroupName_.Set(value);
                            }
                            internal partial class GroupColor : IDisposable
                            {
                                /// <summary>
                                /// Returns whichever map is current, so after a swap it yields the
                                /// new instance. The constructor hands this getter's result to the
                                /// property.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Steps run in this order: remember the old map, store value,
                                /// rebind the property to _map, then dispose the old map unless it
                                /// is value itself. Example: calling UpdateMap(m) and then
                                /// UpdateMap(m) again disposes the original map on the first call
                                /// and nothing on the second.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _GroupColor_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Same swap-and-release pattern as UpdateMap, except the new map
                                /// goes to the property's UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _GroupColor_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Swaps the backing map and has the property WriteInto it. A
                                /// different previous map is then disposed.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _GroupColor_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Default map for a standalone GroupColor, tagged "group_color"
                                /// under "__tag".
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "group_color".ToLoroValueLike());
                                    return map;
                                }
                                /// <summary>
                                /// Starts with its own tagged map and no parent.
                                /// </summary>
                                public GroupColor(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// _map must be assigned before the property is created, because
                                /// the property is given LoroMap, which reads _map. Moving that
                                /// assignment below the property's construction would hand over the
                                /// field's default instead.
                                /// </summary>
                                public GroupColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _GroupColor_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>(
                                        "group_color",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                /// <summary>
                                /// Forwards the parent to the property unchanged.
                                /// </summary>
                                public void Connect(IParent parent) => _GroupColor_.Connect(parent);
                                /// <summary>
                                /// Disposes the map current at this moment, which after a swap is
                                /// the replacement rather than the constructor's map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _GroupColor_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// Diff handling is delegated wholesale to the property.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _GroupColor_.OnDiff(path, diff);
                                /// <summary>
                                /// The reusable flag is passed through; this wrapper does not act
                                /// on it.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) => _GroupColor_.ReleaseLinkedDisposables(reusable);
                                /// <summary>
                                /// Reads Value on each call, so the registration follows whatever
                                /// value the property holds at that time.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _GroupColor_.Value.RegisterLinkedDisposable(disposable);


                                public IObservable<Unit> WhenChangeHappens => _GroupColor_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _GroupColor_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// One "Value" per change notification after the first, per
                                /// subscriber.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _GroupColor_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor> WhenValueChanges => _GroupColor_.WhenValueChanges;


                                /// <summary>
                                /// Value and Set delegate to the property with no caching in
                                /// between.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor Value => _GroupColor_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor value) => _GroupColor_.Set(value);
                            }
                            internal partial class PresentationNotes : IDisposable
                            {
                                /// <summary>
                                /// Getter over _map. Dispose goes through it, so it disposes the
                                /// map that is current then, not necessarily the one passed in at
                                /// construction.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// When a different map arrives, the previous one is disposed only
                                /// after _PresentationNotes_ has been told to UpdateMap. The
                                /// property is therefore rebound before its old map goes away.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _PresentationNotes_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Identical sequence, forwarding to UpdateMapOnInternalMapUpdate.
                                /// Passing the map already held leaves it undisposed.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _PresentationNotes_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Stores value and has the property WriteInto it, then disposes
                                /// the old map if it is a different instance.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _PresentationNotes_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Tag string "presentation_notes", matching the property name used
                                /// in the full constructor.
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "presentation_notes".ToLoroValueLike());
                                    return map;
                                }
                                /// <summary>
                                /// Creates the instance over a new tagged map with no parent.
                                /// </summary>
                                public PresentationNotes(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// The caller-supplied values map becomes _map. The property is
                                /// named "presentation_notes" and gets the factory's ErrorReporter
                                /// and the optional parent.
                                /// </summary>
                                public PresentationNotes(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _PresentationNotes_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>(
                                        "presentation_notes",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                public void Connect(IParent parent) => _PresentationNotes_.Connect(parent);
                                /// <summary>
                                /// Property first, then the current map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _PresentationNotes_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _PresentationNotes_.OnDiff(path, diff);
                                /// <summary>
                                /// Hands the reusable flag straight to the property.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) => _PresentationNotes_.ReleaseLinkedDisposables(reusable);
                                /// <summary>
                                /// Targets the property's current Value object rather than this
                                /// wrapper.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _PresentationNotes_.Value.RegisterLinkedDisposable(disposable);


                                public IObservable<Unit> WhenChangeHappens => _PresentationNotes_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _PresentationNotes_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// Drops the first WhenChangeHappens item for each subscriber and
                                /// maps each later one to "Value".
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _PresentationNotes_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes> WhenValueChanges => _PresentationNotes_.WhenValueChanges;


                                /// <summary>
                                /// No local state: the value lives in the property.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes Value => _PresentationNotes_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes value) => _PresentationNotes_.Set(value);
                            }
                            internal partial class PlaylistItem : IDisposable
                            {
                                /// <summary>
                                /// Current backing map; it changes whenever one of the swap methods
                                /// stores a new instance.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Rebinds _PlaylistItem_ to value before releasing the previous
                                /// map. If value is the map already held, that map is left
                                /// undisposed.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _PlaylistItem_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Same order as UpdateMap, with the property's
                                /// UpdateMapOnInternalMapUpdate as the forwarding call.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _PlaylistItem_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Same order again; the property's WriteInto receives the new map.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _PlaylistItem_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Fresh map carrying "__tag" = "playlist_item".
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "playlist_item".ToLoroValueLike());
                                    return map;
                                }
                                /// <summary>
                                /// Starts with a self-created tagged map and no parent.
                                /// </summary>
                                public PlaylistItem(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// Assignment order matters: _map is set before LoroMap is read for
                                /// the property's constructor argument.
                                /// </summary>
                                public PlaylistItem(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _PlaylistItem_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>(
                                        "playlist_item",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                public void Connect(IParent parent) => _PlaylistItem_.Connect(parent);
                                /// <summary>
                                /// Releases the property, then whichever map is current.
                                /// </summary>
                                public void Dispose()
                                {
                                    _PlaylistItem_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _PlaylistItem_.OnDiff(path, diff);
                                public void ReleaseLinkedDisposables(bool reusable) => _PlaylistItem_.ReleaseLinkedDisposables(reusable);
                                /// <summary>
                                /// The disposable is attached to the current value object.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _PlaylistItem_.Value.RegisterLinkedDisposable(disposable);


                                public IObservable<Unit> WhenChangeHappens => _PlaylistItem_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _PlaylistItem_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// Example: two notifications after subscribing produce a single
                                /// "Value".
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _PlaylistItem_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem> WhenValueChanges => _PlaylistItem_.WhenValueChanges;


                                public ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem Value => _PlaylistItem_.Value;
                                /// <summary>
                                /// Writes go straight to the property.
                                /// </summary>
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem value) => _PlaylistItem_.Set(value);
                            }
                            internal partial class AutoAdvanceTimeRemaining : IDisposable
                            {
                                /// <summary>
                                /// Exposes _map; read by the constructor and by Dispose.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Keeps the old map in a local, stores and forwards the new one,
                                /// then disposes the old map unless it is the same reference.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _AutoAdvanceTimeRemaining_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Rebind variant that calls UpdateMapOnInternalMapUpdate on the
                                /// property; the release rule is unchanged.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _AutoAdvanceTimeRemaining_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// WriteInto variant of the swap; the old map is released
                                /// afterwards if distinct.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _AutoAdvanceTimeRemaining_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Default map tagged "auto_advance_time_remaining", the same
                                /// string the property is named with.
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "auto_advance_time_remaining".ToLoroValueLike());
                                    return map;
                                }
                                /// <summary>
                                /// Parameterless-map constructor: a tagged map and no parent.
                                /// </summary>
                                public AutoAdvanceTimeRemaining(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// Stores the dependencies and the map, then builds the property
                                /// over LoroMap with the factory's ErrorReporter and the optional
                                /// parent.
                                /// </summary>
                                public AutoAdvanceTimeRemaining(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _AutoAdvanceTimeRemaining_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>(
                                        "auto_advance_time_remaining",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                public void Connect(IParent parent) => _AutoAdvanceTimeRemaining_.Connect(parent);
                                /// <summary>
                                /// Property before map, so the map is still live while the property
                                /// is released.
                                /// </summary>
                                public void Dispose()
                                {
                                    _AutoAdvanceTimeRemaining_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _AutoAdvanceTimeRemaining_.OnDiff(path, diff);
                                public void ReleaseLinkedDisposables(bool reusable) => _AutoAdvanceTimeRemaining_.ReleaseLinkedDisposables(reusable);
                                /// <summary>
                                /// Delegates to Value, so the call depends on the value object
                                /// currently held by the property.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _AutoAdvanceTimeRemaining_.Value.RegisterLinkedDisposable(disposable);


                                public IObservable<Unit> WhenChangeHappens => _AutoAdvanceTimeRemaining_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _AutoAdvanceTimeRemaining_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// Skip(1) applies per subscription, so each new subscriber also
                                /// loses its own first notification.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _AutoAdvanceTimeRemaining_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining> WhenValueChanges => _AutoAdvanceTimeRemaining_.WhenValueChanges;


                                /// <summary>
                                /// Value and Set both act on the property directly.
                                /// </summary>
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining Value => _AutoAdvanceTimeRemaining_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining value) => _AutoAdvanceTimeRemaining_.Set(value);
                            }
                            internal partial class CaptureStatusText : IDisposable
                            {
                                /// <summary>
                                /// Backing map accessor; after a swap it returns the replacement.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Swap order: store value, rebind the property, then dispose the
                                /// previous map only if it is a different reference.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _CaptureStatusText_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Same as UpdateMap but routed through the property's
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _CaptureStatusText_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Hands the new map to the property's WriteInto, then releases the
                                /// old one if distinct.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _CaptureStatusText_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Tags the new map with "capture_status_text".
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "capture_status_text".ToLoroValueLike());
                                    return map;
                                }
                                public CaptureStatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// _map is set before the property is built from LoroMap. The
                                /// optional parent and the factory's ErrorReporter go to the
                                /// property.
                                /// </summary>
                                public CaptureStatusText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _CaptureStatusText_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>(
                                        "capture_status_text",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                public void Connect(IParent parent) => _CaptureStatusText_.Connect(parent);
                                /// <summary>
                                /// Disposes the property, then the map that is current now.
                                /// </summary>
                                public void Dispose()
                                {
                                    _CaptureStatusText_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _CaptureStatusText_.OnDiff(path, diff);
                                public void ReleaseLinkedDisposables(bool reusable) => _CaptureStatusText_.ReleaseLinkedDisposables(reusable);
                                /// <summary>
                                /// Attaches the disposable to the property's current value.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _CaptureStatusText_.Value.RegisterLinkedDisposable(disposable);


                                public IObservable<Unit> WhenChangeHappens => _CaptureStatusText_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _CaptureStatusText_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// First notification dropped per subscriber; each later one
                                /// becomes "Value".
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _CaptureStatusText_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText> WhenValueChanges => _CaptureStatusText_.WhenValueChanges;


                                public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText Value => _CaptureStatusText_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText value) => _CaptureStatusText_.Set(value);
                            }
                            internal partial class CaptureStatusColor : IDisposable
                            {
                                /// <summary>
                                /// Returns _map as it stands after any swap.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Rebinds _CaptureStatusColor_ to value and then disposes the
                                /// previous map unless it is value itself.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _CaptureStatusColor_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Variant forwarding to UpdateMapOnInternalMapUpdate, with the
                                /// same reference check before disposal.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _CaptureStatusColor_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Variant forwarding to WriteInto, with the same reference check.
                                /// </summary>
                                public void WriteInto(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _CaptureStatusColor_.WriteInto(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }

                                /// <summary>
                                /// Default map tagged "capture_status_color".
                                /// </summary>
                                static LoroMap InitializeMap()
                                {
                                    var map = new LoroMap();
                                    map.Insert("__tag", "capture_status_color".ToLoroValueLike());
                                    return map;
                                }
                                public CaptureStatusColor(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), parent: null) { }
                                /// <summary>
                                /// The map must be in _map before the property is created, since
                                /// the property reads it through LoroMap.
                                /// </summary>
                                public CaptureStatusColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _CaptureStatusColor_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>(
                                        "capture_status_color",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                                }
                                public void Connect(IParent parent) => _CaptureStatusColor_.Connect(parent);
                                /// <summary>
                                /// Releases the property, then the current map.
                                /// </summary>
                                public void Dispose()
                                {
                                    _CaptureStatusColor_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _CaptureStatusColor_.OnDiff(path, diff);
                                public void ReleaseLinkedDisposables(bool reusable) => _CaptureStatusColor_.ReleaseLinkedDisposables(reusable);
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _CaptureStatusColor_.Value.RegisterLinkedDisposable(disposable);


                                public IObservable<Unit> WhenChangeHappens => _CaptureStatusColor_.WhenChangeHappens;


                                public void AttachChangeSink(IChangeSink sink, string name) => _CaptureStatusColor_.AttachChangeSink(sink, name);

                                /// <summary>
                                /// Emits "Value" for each change after a subscriber's first
                                /// notification.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _CaptureStatusColor_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor> WhenValueChanges => _CaptureStatusColor_.WhenValueChanges;


                                public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor Value => _CaptureStatusColor_.Value;
                                public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor value) => _CaptureStatusColor_.Set(value);
                            }
                            internal partial class SlideCount : IDisposable
                            {
                                /// <summary>
                                /// Returns the map currently stored in _map.
                                /// </summary>
                                public LoroMap LoroMap => _map;
                                /// <summary>
                                /// Rebinds _SlideCount_ to value, then disposes the previous map
                                /// only if it is a different reference. Example: UpdateMap(a)
                                /// followed by UpdateMap(a) disposes nothing on the second call.
                                /// </summary>
                                public void UpdateMap(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _SlideCount_.UpdateMap(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                                /// <summary>
                                /// Same swap, routed to the property's
                                /// UpdateMapOnInternalMapUpdate. The previous map is disposed after
                                /// forwarding if it differs from value.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                {
                                    var currentMap = _map;
                                    _map = value;
                                    _SlideCount_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(currentMap, value))
                                        currentMap.Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
