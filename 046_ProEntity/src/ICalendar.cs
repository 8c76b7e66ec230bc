/*
 * Binds a calendar event and its nested parts to CRDT-backed Loro maps, exposing each stored field
 * as an observable property or collection. Event holds scalar fields plus a collection of Action
 * entries and a long-keyed dictionary of excluded dates; Action holds an optional Macro and an
 * optional Playlist; Macro holds an identification value; Playlist holds two optional GUIDs. Each
 * class follows the same lifecycle: build its children over one shared map, register itself as
 * each child's change sink, connect children to a parent, fan diffs out to them, swap the map
 * underneath them, and finally dispose them and the map. A child change reaches the owner through
 * OnChildChanged, which notifies the owner's own sink and publishes the field name on
 * WhenFieldChanges.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;

namespace Pro.Entity
{
    public partial interface ICalendar : IDisposable
    {
        public partial class Types
        {
            /// <summary>
            /// Types only nests the implementation classes and interfaces; the constructor sets no
            /// state.
            /// </summary>
            public Types() { }

            internal sealed partial class Event : System.IDisposable
            {
                /// <summary>
                /// Returns whichever map was passed to the constructor or to the latest UpdateMap,
                /// UpdateMapOnInternalMapUpdate or WriteInto call, so callers should read it again
                /// after a swap rather than keep an older reference.
                /// </summary>
                public Pro.Loro.LoroMap LoroMap 
                { 
                    get { return _map; } 
                }

                /// <summary>
                /// Rebinds the Event to a new map: it stores the map first, hands it to all eight
                /// children in declaration order, then disposes the previous map. Children
                /// therefore already point at the new map by the time the old one is released.
                /// </summary>
                public void UpdateMap(Pro.Loro.LoroMap value) 
                { 
                    var oldMap = _map; 
                    _map = value; 
                    Uuid_.UpdateMap(_map); 
                    Name_.UpdateMap(_map); 
                    Description_.UpdateMap(_map); 
                    Date_.UpdateMap(_map); 
                    RecurrenceDays_.UpdateMap(_map); 
                    RecurrenceLimitDate_.UpdateMap(_map); 
                    Actions_.UpdateMap(_map); 
                    RecurrenceExcludedDatesV2_.UpdateMap(_map); 
                    // The reference check keeps a call with the current map from disposing it:
                    // UpdateMap(LoroMap) rebinds every child to the same map and disposes nothing,
                    // while passing a different map m2 leaves m2 in use and disposes the old one.
                    if (!ReferenceEquals(oldMap, value)) 
                        oldMap.Dispose(); 
                }

                /// <summary>
                /// Uses the same store, rebind and dispose sequence as UpdateMap. It differs only
                /// in which child method receives the new map, so any difference in behaviour lies
                /// in the children.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Description_.UpdateMapOnInternalMapUpdate(_map);
                    Date_.UpdateMapOnInternalMapUpdate(_map);
                    RecurrenceDays_.UpdateMapOnInternalMapUpdate(_map);
                    RecurrenceLimitDate_.UpdateMapOnInternalMapUpdate(_map);
                    Actions_.UpdateMapOnInternalMapUpdate(_map);
                    RecurrenceExcludedDatesV2_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Uses the same store, rebind and dispose sequence, but calls each child's
                /// WriteInto. Afterwards the Event owns value: it becomes the map that Dispose
                /// releases unless another swap replaces it.
                /// </summary>
                public void WriteInto(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.WriteInto(_map);
                    Name_.WriteInto(_map);
                    Description_.WriteInto(_map);
                    Date_.WriteInto(_map);
                    RecurrenceDays_.WriteInto(_map);
                    RecurrenceLimitDate_.WriteInto(_map);
                    Actions_.WriteInto(_map);
                    RecurrenceExcludedDatesV2_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                        oldMap.Dispose();
                }

                /// <summary>
                /// Builds an Event over a fresh, empty map with no parent. The Event owns that map
                /// and releases it in Dispose or when a swap replaces it.
                /// </summary>
                public Event(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                {
                }

                /// <summary>
                /// The given map becomes owned by this Event: it is disposed by Dispose or by any
                /// later swap to a different map. A null parent leaves every child unparented until
                /// Connect supplies one.
                /// </summary>
                public Event(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    // _map must be set before the children are built, because each of them
                    // receives the map through the LoroMap getter.
                    _map = values;
                    // Each child is bound to a fixed string key in the map, so changing a key
                    // string changes which map entry the field reads and writes.
                    Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new Pro.Entity.Properties.StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Description_ = new Pro.Entity.Properties.OptionalStringObservableProperty("description", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Date and RecurrenceLimitDate convert between the stored form and Timestamp
                    // with the TimestampExtension Deserialize and Serialize delegates.
                    Date_ = new Pro.Entity.Properties.AtomicObservableProperty<Timestamp>("date", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                    RecurrenceDays_ = new Pro.Entity.Properties.EnumArrayObservableProperty<ICalendar.Types.IEvent.Types.DayOfWeek>("recurrence_days", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    RecurrenceLimitDate_ = new Pro.Entity.Properties.OptionalAtomicObservableProperty<Timestamp>("recurrence_limit_date", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Actions is a collection of IAction entries kept under the "actions" key. It
                    // receives the values factory so it can create the element objects.
                    Actions_ = new Pro.Entity.Collections.MapCollection<IEvent.Types.IAction>(LoroMap, "actions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Excluded dates are keyed by long through LongCrdtKeySerializer, and their
                    // Timestamp values are written with TimestampExtension.Serialize.
                    RecurrenceExcludedDatesV2_ = new Pro.Entity.Collections.AtomicMapDictionary<long, Timestamp>(LoroMap, "recurrence_excluded_dates_v2", _valuesFactory, TimestampExtension.Serialize, new Pro.Entity.CrdtKeySerializers.LongCrdtKeySerializer(), _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Holds disposables registered through RegisterLinkedDisposable.
                    // ReleaseLinkedDisposables and Dispose release them.
                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                    // Registers this Event as each child's sink under the public property's name.
                    // Because the name comes from nameof, renaming a property also changes the
                    // name that OnChildChanged receives and WhenFieldChanges publishes.
                    Uuid_.AttachChangeSink(this, nameof(Uuid));
                    Name_.AttachChangeSink(this, nameof(Name));
                    Description_.AttachChangeSink(this, nameof(Description));
                    Date_.AttachChangeSink(this, nameof(Date));
                    RecurrenceDays_.AttachChangeSink(this, nameof(RecurrenceDays));
                    RecurrenceLimitDate_.AttachChangeSink(this, nameof(RecurrenceLimitDate));
                    Actions_.AttachChangeSink(this, nameof(Actions));
                    RecurrenceExcludedDatesV2_.AttachChangeSink(this, nameof(RecurrenceExcludedDatesV2));
                }
                /// <summary>
                /// Passes the parent to all eight children. The Event itself keeps no reference to
                /// it, so a child connected here uses this parent in place of any parent given at
                /// construction.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Uuid_.Connect(parent);
                    Name_.Connect(parent);
                    Description_.Connect(parent);
                    Date_.Connect(parent);
                    RecurrenceDays_.Connect(parent);
                    RecurrenceLimitDate_.Connect(parent);
                    Actions_.Connect(parent);
                    RecurrenceExcludedDatesV2_.Connect(parent);
                }

                /// <summary>
                /// Tears down in a fixed order: linked disposables first, then every child, then
                /// the map the children were reading, and last the field-change stream. Subscribers
                /// to WhenFieldChanges therefore see completion only after everything else is
                /// released.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Uuid_.Dispose();
                    Name_.Dispose();
                    Description_.Dispose();
                    Date_.Dispose();
                    RecurrenceDays_.Dispose();
                    RecurrenceLimitDate_.Dispose();
                    Actions_.Dispose();
                    RecurrenceExcludedDatesV2_.Dispose();
        
                    // The map is disposed only after every child has been disposed, so no child is
                    // still alive while its map is released.
                    LoroMap.Dispose();
                    Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Passes the same path and diff to every child without filtering or changing them.
                /// </summary>
                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Description_.OnDiff(path, diff);
                    Date_.OnDiff(path, diff);
                    RecurrenceDays_.OnDiff(path, diff);
                    RecurrenceLimitDate_.OnDiff(path, diff);
                    Actions_.OnDiff(path, diff);
                    RecurrenceExcludedDatesV2_.OnDiff(path, diff);
                }

                /// <summary>
                /// Delegates to LinkedDisposableEntry.Register with this Event's composite and
                /// returns the handle that call produces.
                /// </summary>
                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// When reusable is true, CompositeDisposable.Clear disposes the current entries
                /// and leaves the composite usable for new registrations. When it is false, Dispose
                /// releases the entries and marks the composite disposed, so anything added later
                /// is disposed at once. The call then recurses only into the two collection
                /// children; the six scalar properties are not asked.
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
                    RecurrenceExcludedDatesV2_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Lets an owner, such as a containing entity or collection, register itself to
                /// hear about changes to this Event under the given name.
                /// </summary>
                public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                /// <summary>
                /// Notifies this Event's own sink first, so the change moves up the tree, and only
                /// then publishes the field name. For example, a call with "Name" notifies the sink
                /// and then emits "Name" on WhenFieldChanges.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    // Volatile.Read fetches the latest stream reference. If there is no stream yet
                    // (null), the name is not published, while the sink above has still been
                    // notified.
                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }
                /// <summary>
                /// Observes the same field that OnChildChanged publishes to and Dispose completes.
                /// </summary>
                public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
                /// <summary>
                /// Drops the field name and emits one Unit for each published field change.
                /// </summary>
                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                /// <summary>
                /// The public surface exposes only interfaces; the concrete property and collection
                /// objects stay in the backing fields that the swap, diff and dispose methods work
                /// with.
                /// </summary>
                public Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
                public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;
                public Pro.Entity.Properties.IObservableProperty<string> Description => Description_;
                public Pro.Entity.Properties.IObservableProperty<Timestamp> Date => Date_;
                public Pro.Entity.Properties.IObservableProperty<ImmutableArray<ICalendar.Types.IEvent.Types.DayOfWeek>> RecurrenceDays => RecurrenceDays_;
                public Pro.Entity.Properties.IObservableProperty<Timestamp> RecurrenceLimitDate => RecurrenceLimitDate_;
                public Pro.Entity.Collections.IComplexCollection<IEvent.Types.IAction> Actions => Actions_;
                public Pro.Entity.Collections.IKeyedCollection<long, Timestamp> RecurrenceExcludedDatesV2 => RecurrenceExcludedDatesV2_;
            }
            public partial interface IEvent : System.IDisposable
            {
                public partial class Types
                {
                    /// <summary>
                    /// Types only nests the Action implementation and its interfaces; the
                    /// constructor sets no state.
                    /// </summary>
                    public Types() { }
                    internal sealed partial class Action : System.IDisposable
                    {
                        /// <summary>
                        /// Action holds the macro or the playlist the event runs; the binder sets
                        /// one and clears the other.
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap 
                        { 
                            get { return _map; } 
                        }

                        /// <summary>
                        /// Rebinds the Action to a new map: Macro_ and then Playlist_ receive it,
                        /// and the previous map is disposed only when a different instance was
                        /// passed.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value) 
                        { 
                            var oldMap = _map; 
                            _map = value;
                            Macro_.UpdateMap(_map);
                            Playlist_.UpdateMap(_map);
                            if (!ReferenceEquals(oldMap, value)) 
                                oldMap.Dispose(); 
                        }

                        /// <summary>
                        /// Same sequence as UpdateMap, but calls each child's
                        /// UpdateMapOnInternalMapUpdate.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            Macro_.UpdateMapOnInternalMapUpdate(_map);
                            Playlist_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Same sequence, calling each child's WriteInto. After the call the Action
                        /// owns value until the next swap or Dispose.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            Macro_.WriteInto(_map);
                            Playlist_.WriteInto(_map);
                            if (!ReferenceEquals(oldMap, value))
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Builds an Action over a fresh, empty map with no parent; the Action owns
                        /// that map.
                        /// </summary>
                        public Action(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                        {
                        }

                        /// <summary>
                        /// The given map becomes owned by this Action and is disposed by Dispose or
                        /// by a swap to a different map.
                        /// </summary>
                        public Action(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // Macro and Playlist are both optional complex properties, stored
                            // under the "macro" and "playlist" keys. Each receives the values
                            // factory for building its nested object.
                            Macro_ = new Pro.Entity.Properties.OptionalComplexObservableProperty<IAction.Types.IMacro>("macro", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Playlist_ = new Pro.Entity.Properties.OptionalComplexObservableProperty<IAction.Types.IPlaylist>("playlist", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                            // Registers this Action as the sink of both children under their
                            // public property names, so OnChildChanged publishes "Macro" or
                            // "Playlist".
                            Macro_.AttachChangeSink(this, nameof(Macro));
                            Playlist_.AttachChangeSink(this, nameof(Playlist));
                        }
                        /// <summary>
                        /// Passes the parent to both children; the Action keeps no reference to it.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            Macro_.Connect(parent);
                            Playlist_.Connect(parent);
                        }

                        /// <summary>
                        /// Same teardown order as Event: linked disposables, then both children,
                        /// then the map, then completion of the field-change stream.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            Macro_.Dispose();
                            Playlist_.Dispose();
        
                            LoroMap.Dispose();
                            Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
                        }
                        /// <summary>
                        /// Passes the diff unchanged to both children.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            Macro_.OnDiff(path, diff);
                            Playlist_.OnDiff(path, diff);
                        }

                        public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                        {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// Clears or disposes this Action's own composite as in Event. Unlike
                        /// Event, it then recurses into both children, because both are complex
                        /// properties that can hold nested objects.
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
                            Macro_.ReleaseLinkedDisposables(reusable);
                            Playlist_.ReleaseLinkedDisposables(reusable);
                        }

                        public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        /// <summary>
                        /// Notifies the owner's sink first, then publishes the name if a stream
                        /// exists.
                        /// </summary>
                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }
                        /// <summary>
                        /// Observes the same field that OnChildChanged publishes to and Dispose
                        /// completes.
                        /// </summary>
                        public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
                        public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                        public Pro.Entity.Properties.IComplexObservableProperty<IAction.Types.IMacro> Macro => Macro_;
                        public Pro.Entity.Properties.IComplexObservableProperty<IAction.Types.IPlaylist> Playlist => Playlist_;
                    }
                    public partial interface IAction : System.IDisposable
                    {
                        public partial class Types
                        {
                            /// <summary>
                            /// Types only nests the Macro and Playlist implementations; the
                            /// constructor sets no state.
                            /// </summary>
                            public Types() { }
                            internal sealed partial class Macro : System.IDisposable
                            {
                                public Pro.Loro.LoroMap LoroMap 
                                { 
                                    get { return _map; } 
                                }

                                /// <summary>
                                /// Rebinds the Macro's single child to the new map and disposes the
                                /// previous map only when a different instance was passed.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value) 
                                { 
                                    var oldMap = _map; 
                                    _map = value; 
                                    Identification_.UpdateMap(_map); 
                                    if (!ReferenceEquals(oldMap, value)) 
                                        oldMap.Dispose(); 
                                }

                                /// <summary>
                                /// Same sequence as UpdateMap, calling the child's
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var oldMap = _map;
                                    _map = value;
                                    Identification_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                        oldMap.Dispose();
                                }

                                /// <summary>
                                /// Same sequence, calling the child's WriteInto; the Macro then
                                /// owns value.
                                /// </summary>
                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var oldMap = _map;
                                    _map = value;
                                    Identification_.WriteInto(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                        oldMap.Dispose();
                                }

                                /// <summary>
                                /// Builds a Macro over a fresh, empty map with no parent; the Macro
                                /// owns that map.
                                /// </summary>
                                public Macro(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                    : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                                {
                                }

                                /// <summary>
                                /// The given map becomes owned by this Macro. Identification is a
                                /// non-optional complex property of ICollectionElementType stored
                                /// under the "identification" key.
                                /// </summary>
                                public Macro(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    Identification_ = new Pro.Entity.Properties.ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                    Identification_.AttachChangeSink(this, nameof(Identification));
                                }
                                public void Connect(IParent parent)
                                {
                                    Identification_.Connect(parent);
                                }

                                /// <summary>
                                /// Releases linked disposables, then the Identification property,
                                /// then the map, then completes the field-change stream.
                                /// </summary>
                                public void Dispose()
                                {
                                    _linkedDisposables.Dispose();
                                    Identification_.Dispose();
        
                                    LoroMap.Dispose();
                                    Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Passes the diff unchanged to the single child.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    Identification_.OnDiff(path, diff);
                                }

                                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }

                                /// <summary>
                                /// After clearing or disposing its own composite, recurses into
                                /// Identification_, which can hold a nested object.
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
                                    Identification_.ReleaseLinkedDisposables(reusable);
                                }

                                public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                                /// <summary>
                                /// Notifies the owner's sink, then publishes "Identification" or
                                /// any other name it is given, if a stream exists.
                                /// </summary>
                                public void OnChildChanged(string name)
                                {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }
                                public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                                public Pro.Entity.Properties.IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
                            }
                            internal sealed partial class Playlist : System.IDisposable
                            {
                                public Pro.Loro.LoroMap LoroMap 
                                { 
                                    get { return _map; } 
                                }

                                /// <summary>
                                /// Rebinds both GUID properties to the new map and disposes the
                                /// previous map only when a different instance was passed.
                                /// </summary>
                                public void UpdateMap(Pro.Loro.LoroMap value) 
                                { 
                                    var oldMap = _map; 
                                    _map = value; 
                                    PlaylistUuid_.UpdateMap(_map); 
                                    PlaylistItemUuid_.UpdateMap(_map); 
                                    if (!ReferenceEquals(oldMap, value)) 
                                        oldMap.Dispose(); 
                                }

                                /// <summary>
                                /// Same sequence as UpdateMap, calling each child's
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var oldMap = _map;
                                    _map = value;
                                    PlaylistUuid_.UpdateMapOnInternalMapUpdate(_map);
                                    PlaylistItemUuid_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                        oldMap.Dispose();
                                }

                                /// <summary>
                                /// Same sequence, calling each child's WriteInto; the Playlist then
                                /// owns value.
                                /// </summary>
                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var oldMap = _map;
                                    _map = value;
                                    PlaylistUuid_.WriteInto(_map);
                                    PlaylistItemUuid_.WriteInto(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                        oldMap.Dispose();
                                }

                                /// <summary>
                                /// Builds a Playlist over a fresh, empty map with no parent; the
                                /// Playlist owns that map.
                                /// </summary>
                                public Playlist(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                    : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null)
                                {
                                }

                                /// <summary>
                                /// The given map becomes owned by this Playlist. Both fields are
                                /// optional GUID properties stored under the "playlist_uuid" and
                                /// "playlist_item_uuid" keys and exposed as Guid?.
                                /// </summary>
                                public Playlist(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    PlaylistUuid_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("playlist_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    PlaylistItemUuid_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("playlist_item_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                                    PlaylistUuid_.AttachChangeSink(this, nameof(PlaylistUuid));
                                    PlaylistItemUuid_.AttachChangeSink(this, nameof(PlaylistItemUuid));
                                }
                                public void Connect(IParent parent)
                                {
                                    PlaylistUuid_.Connect(parent);
                                    PlaylistItemUuid_.Connect(parent);
                                }

                                /// <summary>
                                /// Releases linked disposables, then both GUID properties, then the
                                /// map, then completes the field-change stream.
                                /// </summary>
                                public void Dispose()
                                {
                                    _linkedDisposables.Dispose();
                                    PlaylistUuid_.Dispose();
                                    PlaylistItemUuid_.Dispose();
        
                                    LoroMap.Dispose();
                                    Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
                                }
                                /// <summary>
                                /// Passes the diff unchanged to both GUID properties.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    PlaylistUuid_.OnDiff(path, diff);
                                    PlaylistItemUuid_.OnDiff(path, diff);
                                }

                                public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
                                {
                                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                }

                                /// <summary>
                                /// Clears or disposes only this Playlist's own composite. It does
                                /// not recurse, because its two children are scalar GUID properties
                                /// and are not asked to release anything.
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

                                public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                                /// <summary>
                                /// Notifies the owner's sink first, then publishes the field name
                                /// if a stream exists.
                                /// </summary>
                                public void OnChildChanged(string name)
                                {
                                    __changeSink.Notify();
                                    System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                }
                                public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
                                public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

                                /// <summary>
                                /// Both GUIDs are nullable, so a caller reading them must handle
                                /// null.
                                /// </summary>
                                public Pro.Entity.Properties.IObservableProperty<System.Guid?> PlaylistUuid => PlaylistUuid_;
                                public Pro.Entity.Properties.IObservableProperty<System.Guid?> PlaylistItemUuid => PlaylistItemUuid_;
                            }
                        }
                    }
                }
            }
        }
    }
}
