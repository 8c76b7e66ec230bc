/*
 * Defines several data-link variant entities. Each one wraps one Loro.LoroMap and exposes entries
 * of that map as typed observable properties, with each property bound to a fixed string key. The
 * constructor hands the map to every property. Later map swaps (UpdateMap,
 * UpdateMapOnInternalMapUpdate, WriteInto) point every property at the new map before the old map
 * is disposed. Diffs and parent connections go down to every property, and property changes come
 * back up through OnChildChanged to the attached change sink and a stream of field names. Dispose
 * releases linked disposables, then properties, then the current map, and completes the change
 * stream last.
 */
using System;
using System.Reactive.Linq;

namespace Pro.Entity {
    public partial interface ISlide: IDisposable {
        public partial class Types {
            public partial interface IElement : IDisposable {
                public partial class Types {
                    public partial interface IDataLink : IDisposable {
                        public partial class Types {
                            internal sealed partial class GroupColor : IDisposable {
                                /// <summary>
                                /// Turns each field-name event from WhenFieldChanges into Unit, for
                                /// subscribers of this GroupColor that only need to know that some
                                /// field changed, not which one.
                                /// </summary>
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                /// <summary>
                                /// Callers get the IObservableProperty interface, not the concrete
                                /// property with its map-swap, diff and dispose methods.
                                /// </summary>
                                public Properties.IObservableProperty<IDataLink.Types.GroupSourceType> GroupSource => GroupSource_;
                            }
                            internal sealed partial class GroupName : IDisposable {
                                /// <summary>
                                /// Returns whichever map is current. After any of the three swap
                                /// methods, this returns the replacement, and a map obtained from
                                /// an earlier call may already have been disposed by that swap.
                                /// </summary>
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Swaps the backing map and points the property at it. The
                                /// property is moved before the old map is disposed, so it is never
                                /// left on a map this object has released. Passing the instance
                                /// that is already current skips disposal, because disposing it
                                /// would destroy the map still in use.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    GroupSource_.UpdateMap(_map);
                                    // Example: UpdateMap(LoroMap) with the current map makes
                                    // original and value the same reference, so nothing is
                                    // disposed. UpdateMap(m2) with a different map moves
                                    // GroupSource_ to m2 and then disposes the old map.
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Same swap-then-dispose sequence and same-instance check as
                                /// UpdateMap. The only difference is that the property receives
                                /// UpdateMapOnInternalMapUpdate instead of UpdateMap, so any
                                /// different handling lives in the property class.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    GroupSource_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Also makes value the backing map and disposes the previous map
                                /// unless it is the same instance. Here the property is asked to
                                /// WriteInto the new map rather than to adopt it, so the property's
                                /// WriteInto decides what ends up in value.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    GroupSource_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }

                                /// <summary>
                                /// Starts from a newly created LoroMap and no parent. This object
                                /// then owns that map, and releases it in Dispose or on the next
                                /// swap to a different map.
                                /// </summary>
                                public GroupName(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler)
                                    : this(valuesFactory, scheduler, new Loro.LoroMap()) { }
                                /// <summary>
                                /// _map must be assigned before the property is built, because the
                                /// property receives the map through the LoroMap getter; building
                                /// it first would pass null. The values map becomes owned here: a
                                /// later swap to another map, or Dispose, disposes it.
                                /// </summary>
                                public GroupName(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler, Loro.LoroMap values, IParent? parent = null) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // "groupSource" is the key of the entry this property works
                                    // on. Changing the string would point it at a different entry
                                    // than maps written with this key.
                                    GroupSource_ = new Properties.EnumObservableProperty<IDataLink.Types.GroupSourceType>("groupSource", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new ();
                                    // Registers this object as the property's change sink under
                                    // the C# member name "GroupSource" (from nameof), which is
                                    // separate from the map key. This is the link that lets the
                                    // property's changes reach this object.
                                    GroupSource_.AttachChangeSink(this, nameof(GroupSource));
                                }

                                /// <summary>
                                /// Forwards the parent to the property. This covers objects
                                /// constructed without one; the two-argument constructor passes
                                /// none.
                                /// </summary>
                                public void Connect(IParent parent) {
                                    GroupSource_.Connect(parent);
                                }
                                /// <summary>
                                /// Teardown runs in a fixed order: linked disposables, the
                                /// property, the current map, and last the field-change stream. The
                                /// map is reached through the LoroMap getter, so the map released
                                /// is whatever the latest swap installed. Completing the stream
                                /// last means subscribers see completion only after everything else
                                /// has been released.
                                /// </summary>
                                public void Dispose() {
                                    _linkedDisposables.Dispose();
                                    GroupSource_.Dispose();
                                    LoroMap.Dispose();
                                    FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Every diff is passed to the property unchanged with the same
                                /// path; this class does no filtering of its own.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                                    GroupSource_.OnDiff(path, diff);
                                }
                                /// <summary>
                                /// Ties an extra disposable to this object's linked-disposable
                                /// collection. The returned handle comes from
                                /// LinkedDisposableEntry.Register and represents that single
                                /// registration.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }
                                /// <summary>
                                /// reusable chooses between Clear and Dispose on the collection.
                                /// The false path calls the same Dispose that this object's own
                                /// Dispose uses, so it matches final teardown.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) {
                                    if(reusable)
                                        _linkedDisposables.Clear();
                                    else
                                        _linkedDisposables.Dispose();
                                }
                                /// <summary>
                                /// Stores the sink and the name this object is known by on that
                                /// side. OnChildChanged later notifies this sink through
                                /// __changeSink.
                                /// </summary>
                                public void AttachChangeSink(IChangeSink sink, string name) {
                                    __changeSink.Attach(sink, name);
                                }
                                /// <summary>
                                /// Fan-out happens in two steps. First the attached sink is
                                /// notified so the change propagates upward, then the child's name
                                /// is published to field-change subscribers. __fieldChanges is read
                                /// with Volatile.Read and may be null, in which case only the sink
                                /// is notified. Example: OnChildChanged("GroupSource") notifies the
                                /// sink and emits "GroupSource" on WhenFieldChanges.
                                /// </summary>
                                public void OnChildChanged(string name) {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }

                                /// <summary>
                                /// FieldChanges.Observe takes the backing field by ref, and Dispose
                                /// completes that same field. As a result, subscribers receive
                                /// completion when this object is disposed.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                /// <summary>
                                /// Emits Unit once per field-name event, dropping which field
                                /// changed.
                                /// </summary>
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                public Properties.IObservableProperty<IDataLink.Types.GroupSourceType> GroupSource => GroupSource_;
                            }
                            internal sealed partial class OutputScreen : IDisposable {
                                /// <summary>
                                /// Current backing map, shared by ScreenId_ and ScreenName_.
                                /// </summary>
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Moves ScreenId_ and then ScreenName_ to the new map, and
                                /// disposes the old map only afterwards, and only if it is a
                                /// different instance. Disposing first would leave both properties
                                /// on a released map for the rest of the call.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    ScreenId_.UpdateMap(_map);
                                    ScreenName_.UpdateMap(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Same ordering and same-instance check as UpdateMap, but each
                                /// property receives UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    ScreenId_.UpdateMapOnInternalMapUpdate(_map);
                                    ScreenName_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Makes value the backing map and has both properties WriteInto it
                                /// in turn. The previously held map is disposed afterwards unless
                                /// value is that same map.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    ScreenId_.WriteInto(_map);
                                    ScreenName_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }

                                /// <summary>
                                /// Starts with a fresh empty map and no parent; the map is owned
                                /// and disposed by this object.
                                /// </summary>
                                public OutputScreen(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler)
                                    : this(valuesFactory, scheduler, new Loro.LoroMap()) { }
                                /// <summary>
                                /// Both properties share one map and differ only in key and type.
                                /// "screen_id" is an optional Guid property exposed as Guid?, and
                                /// "screen_name" is an optional string property exposed as string?.
                                /// </summary>
                                public OutputScreen(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler, Loro.LoroMap values, IParent? parent = null) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // The map is passed through the LoroMap getter, so it is the
                                    // values map assigned just above.
                                    ScreenId_ = new Properties.OptionalGuidObservableProperty("screen_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    ScreenName_ = new Properties.OptionalStringObservableProperty("screen_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new ();
                                    // Sink names are the member names "ScreenId" and "ScreenName",
                                    // while the map keys are "screen_id" and "screen_name". The
                                    // two sets of strings are not interchangeable.
                                    ScreenId_.AttachChangeSink(this, nameof(ScreenId));
                                    ScreenName_.AttachChangeSink(this, nameof(ScreenName));
                                }

                                /// <summary>
                                /// Hands the same parent to both properties.
                                /// </summary>
                                public void Connect(IParent parent) {
                                    ScreenId_.Connect(parent);
                                    ScreenName_.Connect(parent);
                                }
                                /// <summary>
                                /// Releases linked disposables, ScreenId_, ScreenName_, then the
                                /// current map, and completes the field-change stream last.
                                /// </summary>
                                public void Dispose() {
                                    _linkedDisposables.Dispose();
                                    ScreenId_.Dispose();
                                    ScreenName_.Dispose();
                                    LoroMap.Dispose();
                                    FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Each diff goes to both properties with the same path span,
                                /// ScreenId_ first.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                                    ScreenId_.OnDiff(path, diff);
                                    ScreenName_.OnDiff(path, diff);
                                }
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }
                                /// <summary>
                                /// Only this object's collection is affected; neither property is
                                /// asked to release anything here, unlike in PlaybackMarkerText.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) {
                                    if(reusable)
                                        _linkedDisposables.Clear();
                                    else
                                        _linkedDisposables.Dispose();
                                }
                                public void AttachChangeSink(IChangeSink sink, string name) {
                                    __changeSink.Attach(sink, name);
                                }
                                /// <summary>
                                /// Notifies the upward sink before publishing the name; nothing is
                                /// published while __fieldChanges is null.
                                /// </summary>
                                public void OnChildChanged(string name) {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }

                                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                /// <summary>
                                /// Typed as Guid?, so callers must handle a missing screen id.
                                /// </summary>
                                public Properties.IObservableProperty<Guid?> ScreenId => ScreenId_;
                                public Properties.IObservableProperty<string?> ScreenName => ScreenName_;
                            }
                            internal sealed partial class PcoLive : IDisposable {
                                /// <summary>
                                /// Current map backing both the theme and the countdown-type
                                /// entries.
                                /// </summary>
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Repoints Theme_ and then CountdownType_ at the new map, and
                                /// disposes the old map unless the caller passed the current
                                /// instance.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Theme_.UpdateMap(_map);
                                    CountdownType_.UpdateMap(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Identical sequence to UpdateMap, calling each property's
                                /// UpdateMapOnInternalMapUpdate instead.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Theme_.UpdateMapOnInternalMapUpdate(_map);
                                    CountdownType_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Switches to value, has both enum properties WriteInto it, then
                                /// disposes the previous map if it differs.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Theme_.WriteInto(_map);
                                    CountdownType_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }

                                /// <summary>
                                /// Creates its own empty map; no parent is passed.
                                /// </summary>
                                public PcoLive(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler)
                                    : this(valuesFactory, scheduler, new Loro.LoroMap()) { }
                                /// <summary>
                                /// Two enum properties over the keys "theme" and "countdown_type".
                                /// Each is typed with an enum nested under IPcoLive.Types.
                                /// </summary>
                                public PcoLive(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler, Loro.LoroMap values, IParent? parent = null) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    Theme_ = new Properties.EnumObservableProperty<IDataLink.Types.IPcoLive.Types.Theme>("theme", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    CountdownType_ = new Properties.EnumObservableProperty<IDataLink.Types.IPcoLive.Types.CountdownType>("countdown_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new ();
                                    // Sink names "Theme" and "CountdownType" come from nameof. The
                                    // map keys are the lowercase strings above.
                                    Theme_.AttachChangeSink(this, nameof(Theme));
                                    CountdownType_.AttachChangeSink(this, nameof(CountdownType));
                                }

                                public void Connect(IParent parent) {
                                    Theme_.Connect(parent);
                                    CountdownType_.Connect(parent);
                                }
                                /// <summary>
                                /// Teardown order matches the other classes: linked disposables,
                                /// Theme_, CountdownType_, the current map, then stream completion.
                                /// </summary>
                                public void Dispose() {
                                    _linkedDisposables.Dispose();
                                    Theme_.Dispose();
                                    CountdownType_.Dispose();
                                    LoroMap.Dispose();
                                    FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Both properties see every diff, Theme_ before CountdownType_.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                                    Theme_.OnDiff(path, diff);
                                    CountdownType_.OnDiff(path, diff);
                                }
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }
                                /// <summary>
                                /// Local collection only; the two enum properties are not asked to
                                /// release anything.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) {
                                    if(reusable)
                                        _linkedDisposables.Clear();
                                    else
                                        _linkedDisposables.Dispose();
                                }
                                public void AttachChangeSink(IChangeSink sink, string name) {
                                    __changeSink.Attach(sink, name);
                                }
                                /// <summary>
                                /// Sink first, then the name, if there is a stream to publish to.
                                /// </summary>
                                public void OnChildChanged(string name) {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }

                                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                public Properties.IObservableProperty<IDataLink.Types.IPcoLive.Types.Theme> Theme => Theme_;
                                public Properties.IObservableProperty<IDataLink.Types.IPcoLive.Types.CountdownType> CountdownType => CountdownType_;
                            }
                            internal sealed partial class PlaybackMarkerIdentifier : IDisposable {
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Three properties now follow the map: Destination_, Type_ and
                                /// Name_ are repointed in that order before the old map is
                                /// released.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Destination_.UpdateMap(_map);
                                    Type_.UpdateMap(_map);
                                    Name_.UpdateMap(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Same as UpdateMap for all three properties, through their
                                /// UpdateMapOnInternalMapUpdate methods.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Destination_.UpdateMapOnInternalMapUpdate(_map);
                                    Type_.UpdateMapOnInternalMapUpdate(_map);
                                    Name_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// All three properties WriteInto value before the previous map is
                                /// disposed; a call with the current map disposes nothing.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Destination_.WriteInto(_map);
                                    Type_.WriteInto(_map);
                                    Name_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }

                                /// <summary>
                                /// Owns a freshly created map and starts without a parent.
                                /// </summary>
                                public PlaybackMarkerIdentifier(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler)
                                    : this(valuesFactory, scheduler, new Loro.LoroMap()) { }
                                /// <summary>
                                /// Uses the keys "destination", "type" and "name". The first two
                                /// are enum properties; Name_ is a StringObservableProperty, not
                                /// the optional variant, so Name is exposed as string rather than
                                /// string?.
                                /// </summary>
                                public PlaybackMarkerIdentifier(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler, Loro.LoroMap values, IParent? parent = null) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    Destination_ = new Properties.EnumObservableProperty<IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination>("destination", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    Type_ = new Properties.EnumObservableProperty<IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    Name_ = new Properties.StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new ();
                                    Destination_.AttachChangeSink(this, nameof(Destination));
                                    // Inside this class nameof(Type) names the Type property
                                    // declared below, so the sink name is "Type".
                                    Type_.AttachChangeSink(this, nameof(Type));
                                    Name_.AttachChangeSink(this, nameof(Name));
                                }

                                /// <summary>
                                /// Forwards the parent to all three properties in declaration
                                /// order.
                                /// </summary>
                                public void Connect(IParent parent) {
                                    Destination_.Connect(parent);
                                    Type_.Connect(parent);
                                    Name_.Connect(parent);
                                }
                                /// <summary>
                                /// Releases linked disposables, the three properties, the current
                                /// map, then completes the field-change stream.
                                /// </summary>
                                public void Dispose() {
                                    _linkedDisposables.Dispose();
                                    Destination_.Dispose();
                                    Type_.Dispose();
                                    Name_.Dispose();
                                    LoroMap.Dispose();
                                    FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Diffs are forwarded unfiltered to Destination_, Type_ and Name_.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                                    Destination_.OnDiff(path, diff);
                                    Type_.OnDiff(path, diff);
                                    Name_.OnDiff(path, diff);
                                }
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }
                                /// <summary>
                                /// Local collection only; none of the three properties is asked to
                                /// release anything.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) {
                                    if(reusable)
                                        _linkedDisposables.Clear();
                                    else
                                        _linkedDisposables.Dispose();
                                }
                                public void AttachChangeSink(IChangeSink sink, string name) {
                                    __changeSink.Attach(sink, name);
                                }
                                /// <summary>
                                /// Publishes the child name after notifying the sink; a null
                                /// __fieldChanges skips publishing.
                                /// </summary>
                                public void OnChildChanged(string name) {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }

                                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                public Properties.IObservableProperty<IDataLink.Types.IPlaybackMarkerIdentifier.Types.Destination> Destination => Destination_;
                                public Properties.IObservableProperty<IDataLink.Types.IPlaybackMarkerIdentifier.Types.Type> Type => Type_;
                                /// <summary>
                                /// Non-nullable string view over the "name" entry.
                                /// </summary>
                                public Properties.IObservableProperty<string> Name => Name_;
                            }
                            internal sealed partial class PlaybackMarkerText : IDisposable {
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Identifier_, ShouldUseMarkerColor_ and TextType_ are all moved
                                /// to the new map before the old one is released, so nested and
                                /// union properties never sit on a disposed map.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Identifier_.UpdateMap(_map);
                                    ShouldUseMarkerColor_.UpdateMap(_map);
                                    TextType_.UpdateMap(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Same three-property sequence, using UpdateMapOnInternalMapUpdate
                                /// on each property.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Identifier_.UpdateMapOnInternalMapUpdate(_map);
                                    ShouldUseMarkerColor_.UpdateMapOnInternalMapUpdate(_map);
                                    TextType_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Each of the three properties, including the nested and union
                                /// ones, writes into value; then the old map is disposed unless it
                                /// is the same instance.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    Identifier_.WriteInto(_map);
                                    ShouldUseMarkerColor_.WriteInto(_map);
                                    TextType_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }

                                /// <summary>
                                /// Begins with its own empty map and no parent.
                                /// </summary>
                                public PlaybackMarkerText(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler)
                                    : this(valuesFactory, scheduler, new Loro.LoroMap()) { }
                                /// <summary>
                                /// Unlike the simpler properties, Identifier_ is a complex property
                                /// that also receives _valuesFactory. TextType_ is an optional
                                /// union property built with its own TextTypeFactory, which is
                                /// given the same factory and scheduler.
                                /// </summary>
                                public PlaybackMarkerText(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler, Loro.LoroMap values, IParent? parent = null) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // Stored under the key "identifier"; callers reach it through
                                    // IComplexObservableProperty of IPlaybackMarkerIdentifier.
                                    Identifier_ = new Properties.ComplexObservableProperty<IDataLink.Types.IPlaybackMarkerIdentifier>("identifier", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    ShouldUseMarkerColor_ = new Properties.BoolObservableProperty("should_use_marker_color", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    // The key here is "TextType", the same text as its sink name.
                                    // The other two keys use snake_case or plain lowercase.
                                    TextType_ = new Properties.OptionalUnionObservableProperty<IDataLink.Types.IPlaybackMarkerText.Types.ITextType>("TextType", LoroMap, new IDataLink.Types.IPlaybackMarkerText.Types.TextTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new ();
                                    Identifier_.AttachChangeSink(this, nameof(Identifier));
                                    ShouldUseMarkerColor_.AttachChangeSink(this, nameof(ShouldUseMarkerColor));
                                    TextType_.AttachChangeSink(this, nameof(TextType));
                                }

                                /// <summary>
                                /// All three properties receive the parent, the nested and union
                                /// ones included.
                                /// </summary>
                                public void Connect(IParent parent) {
                                    Identifier_.Connect(parent);
                                    ShouldUseMarkerColor_.Connect(parent);
                                    TextType_.Connect(parent);
                                }
                                /// <summary>
                                /// Teardown: linked disposables, then the three properties, then
                                /// the current map, with stream completion last.
                                /// </summary>
                                public void Dispose() {
                                    _linkedDisposables.Dispose();
                                    Identifier_.Dispose();
                                    ShouldUseMarkerColor_.Dispose();
                                    TextType_.Dispose();
                                    LoroMap.Dispose();
                                    FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// The same diff and path go to the identifier, the bool flag and
                                /// the union property, in that order.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                                    Identifier_.OnDiff(path, diff);
                                    ShouldUseMarkerColor_.OnDiff(path, diff);
                                    TextType_.OnDiff(path, diff);
                                }
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }
                                /// <summary>
                                /// This is the one class here whose release cascades: after the
                                /// local collection, Identifier_ and TextType_ receive the same
                                /// reusable flag. ShouldUseMarkerColor_ is a plain bool property
                                /// and is not called.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) {
                                    if(reusable)
                                        _linkedDisposables.Clear();
                                    else
                                        _linkedDisposables.Dispose();
                                    // Runs after the local Clear or Dispose, so this object's own
                                    // entries are released before those of the nested and union
                                    // properties.
                                    Identifier_.ReleaseLinkedDisposables(reusable);
                                    TextType_.ReleaseLinkedDisposables(reusable);
                                }
                                public void AttachChangeSink(IChangeSink sink, string name) {
                                    __changeSink.Attach(sink, name);
                                }
                                /// <summary>
                                /// Sink notification precedes publishing the child name; no stream
                                /// means only the sink hears of it.
                                /// </summary>
                                public void OnChildChanged(string name) {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }

                                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                /// <summary>
                                /// Complex-property view over the nested identifier entry.
                                /// </summary>
                                public Properties.IComplexObservableProperty<IDataLink.Types.IPlaybackMarkerIdentifier> Identifier => Identifier_;
                                public Properties.IObservableProperty<bool> ShouldUseMarkerColor => ShouldUseMarkerColor_;
                                /// <summary>
                                /// Exposes the optional union as IComplexObservableProperty of
                                /// ITextType, not the concrete union property.
                                /// </summary>
                                public Properties.IComplexObservableProperty<IDataLink.Types.IPlaybackMarkerText.Types.ITextType> TextType => TextType_;
                            }
                            internal sealed partial class PlaylistItem : IDisposable {
                                /// <summary>
                                /// Current map backing the source and arrangement entries.
                                /// </summary>
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Repoints PlaylistItemSource_ and ShowArrangement_, then disposes
                                /// the old map unless the caller passed the current instance.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    PlaylistItemSource_.UpdateMap(_map);
                                    ShowArrangement_.UpdateMap(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Same order and same-instance check as UpdateMap, via
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    PlaylistItemSource_.UpdateMapOnInternalMapUpdate(_map);
                                    ShowArrangement_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Both properties write into value; the previous map is released
                                /// only when value is a different instance.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    PlaylistItemSource_.WriteInto(_map);
                                    ShowArrangement_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }

                                /// <summary>
                                /// Fresh empty map, no parent.
                                /// </summary>
                                public PlaylistItem(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler)
                                    : this(valuesFactory, scheduler, new Loro.LoroMap()) { }
                                /// <summary>
                                /// Keys are camelCase here, "playlistItemSource" and
                                /// "showArrangement", unlike the snake_case keys of OutputScreen
                                /// and PcoLive.
                                /// </summary>
                                public PlaylistItem(ValuesFactory valuesFactory, Loro.IEntityScheduler? scheduler, Loro.LoroMap values, IParent? parent = null) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    PlaylistItemSource_ = new Properties.EnumObservableProperty<IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType>("playlistItemSource", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    ShowArrangement_ = new Properties.BoolObservableProperty("showArrangement", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new ();
                                    // Sink names "PlaylistItemSource" and "ShowArrangement" come
                                    // from nameof.
                                    PlaylistItemSource_.AttachChangeSink(this, nameof(PlaylistItemSource));
                                    ShowArrangement_.AttachChangeSink(this, nameof(ShowArrangement));
                                }

                                /// <summary>
                                /// Both properties receive the parent.
                                /// </summary>
                                public void Connect(IParent parent) {
                                    PlaylistItemSource_.Connect(parent);
                                    ShowArrangement_.Connect(parent);
                                }
                                /// <summary>
                                /// Releases linked disposables, both properties and the current
                                /// map, then completes the field-change stream.
                                /// </summary>
                                public void Dispose() {
                                    _linkedDisposables.Dispose();
                                    PlaylistItemSource_.Dispose();
                                    ShowArrangement_.Dispose();
                                    LoroMap.Dispose();
                                    FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Both properties receive each diff unchanged.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Loro.PathItem> path, Loro.Diff diff) {
                                    PlaylistItemSource_.OnDiff(path, diff);
                                    ShowArrangement_.OnDiff(path, diff);
                                }
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }
                                /// <summary>
                                /// Local collection only; the enum and bool properties have no
                                /// release step called here.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable) {
                                    if(reusable)
                                        _linkedDisposables.Clear();
                                    else
                                        _linkedDisposables.Dispose();
                                }
                                public void AttachChangeSink(IChangeSink sink, string name) {
                                    __changeSink.Attach(sink, name);
                                }
                                /// <summary>
                                /// Notifies the sink, then publishes the name if a stream exists.
                                /// </summary>
                                public void OnChildChanged(string name) {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }

                                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
                                public Properties.IObservableProperty<IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType> PlaylistItemSource => PlaylistItemSource_;
                                public Properties.IObservableProperty<bool> ShowArrangement => ShowArrangement_;
                            }
                            internal sealed partial class Presentation : IDisposable {
                                /// <summary>
                                /// Current map backing the single PresentationSource_ property.
                                /// </summary>
                                public Loro.LoroMap LoroMap => _map;

                                /// <summary>
                                /// Single-property swap: PresentationSource_ moves to the new map,
                                /// then the old map is disposed unless it is the same instance.
                                /// </summary>
                                public void UpdateMap(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    PresentationSource_.UpdateMap(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// Same as UpdateMap, but forwarding through
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    PresentationSource_.UpdateMapOnInternalMapUpdate(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                                /// <summary>
                                /// PresentationSource_ writes into value, then the previously held
                                /// map is disposed if it differs from value.
                                /// </summary>
                                public void WriteInto(Loro.LoroMap value) {
                                    var original = _map;
                                    _map = value;
                                    PresentationSource_.WriteInto(_map);
                                    if(!ReferenceEquals(original, value))
                                        original.Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
