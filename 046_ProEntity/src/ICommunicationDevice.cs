/*
 * Implements the entity objects for communication-device hardware: ArtnetHardware, MidiHardware,
 * SerialHardware, TcpHardware, UdpHardware and the MIDI Port. Each one owns one LoroMap and
 * exposes its fields as observable properties or map collections bound to snake_case keys in that
 * map. Every class follows the same lifecycle. The constructor binds children to the map and
 * registers itself as their change sink, Connect hands a parent to the children, OnDiff passes
 * incoming diffs to every child, and the three map-swap methods re-point all children before
 * disposing the replaced map. Changes travel upward: OnChildChanged notifies the attached sink and
 * republishes the field name on WhenFieldChanges, and Dispose tears down linked disposables, then
 * children, then the map, then the change stream.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Entity;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Threading;
using Pro.Loro;
using LoroPathItem = Pro.Loro.PathItem;
using LoroMap = Pro.Loro.LoroMap;

namespace Pro.Entity {
    public partial interface ICommunicationDevice : IDisposable {
        public partial class Types {

            internal sealed partial class ArtnetHardware : IDisposable {
                /// <summary>
                /// ArtnetHardware has no child fields, so its map methods only swap and dispose the
                /// map, and Connect and OnDiff do nothing. LoroMap always returns the current _map,
                /// so a caller that kept a reference from before a swap may be holding a map that
                /// the swap has already disposed.
                /// </summary>
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Replaces the backing map and disposes the previous one unless the same instance
                /// was passed back in. For example, UpdateMap(current) keeps the map alive, while
                /// UpdateMap(other) leaves _map set to other and disposes the old map. From then on
                /// this object owns value and disposes it on the next swap or in Dispose.
                /// </summary>
                public void UpdateMap(LoroMap value) {
                    var oldMap = _map;
                    _map = value;

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same swap-and-dispose sequence as UpdateMap; with no children to forward to, the
                /// two methods have the same effect here.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var oldMap = _map;
                    _map = value;

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Also only swaps and disposes: nothing is copied from the old map into value,
                /// because this class has no fields to write.
                /// </summary>
                public void WriteInto(LoroMap value) {
                    var oldMap = _map;
                    _map = value;

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Convenience constructor that starts from a new, empty LoroMap and no parent.
                /// </summary>
                public ArtnetHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                /// <summary>
                /// The parent argument is accepted but not used, since there are no children to
                /// pass it to. The composite created here must exist before
                /// RegisterLinkedDisposable or ReleaseLinkedDisposables runs, and the constructor
                /// makes sure of that.
                /// </summary>
                public ArtnetHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    _linkedDisposables = new CompositeDisposable();
                }

                /// <summary>
                /// Empty because there are no child properties to connect.
                /// </summary>
                public void Connect(IParent parent) {
                }

                /// <summary>
                /// Disposes registered linked disposables first, then the current map, and finally
                /// ends the field-change stream through FieldChanges.Complete. Maps replaced
                /// earlier were already disposed during their swap, so only the current one is
                /// disposed here.
                /// </summary>
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    LoroMap.Dispose();

                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Diffs are ignored; this entity has no fields for a diff to reach.
                /// </summary>
                public void OnDiff(ReadOnlySpan<LoroPathItem> path, Diff diff) {
                }

                /// <summary>
                /// Ties the lifetime of disposable to this object. The caller gets back whatever
                /// LinkedDisposableEntry.Register returns, and the composite it is added to is
                /// later cleared or disposed by ReleaseLinkedDisposables and Dispose.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// With reusable true, CompositeDisposable.Clear disposes every registered item but
                /// leaves the composite open for new registrations. With false, the composite
                /// itself is disposed, and anything added to it later is disposed as soon as it is
                /// added. A later Dispose call on an already disposed composite does nothing.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) {
                        _linkedDisposables.Clear();
                    } else {
                        _linkedDisposables.Dispose();
                    }
                }

                /// <summary>
                /// Stores the upward sink and the name this object is known by; OnChildChanged
                /// reports through whatever was attached here.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name) {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Notifies the attached sink first, then publishes name to field-change observers.
                /// Volatile.Read takes a fresh read of the subject field, which
                /// FieldChanges.Observe receives by reference. The null-conditional call skips
                /// publishing while that field is still null.
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                /// <summary>
                /// FieldChanges.Observe takes the subject field by reference, so OnChildChanged and
                /// Dispose work on the same field this property hands to subscribers.
                /// </summary>
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// Drops the field name and emits Unit.Default for each field-change notification,
                /// for subscribers that only need to know that something changed.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);
            }

            internal sealed partial class MidiHardware : IDisposable {
                /// <summary>
                /// MidiHardware has no scalar fields; its content is two keyed collections,
                /// "sources" and "destinations", both stored in the same backing map. Each
                /// lifecycle method forwards to both collections in the same order, Sources_ then
                /// Destinations_.
                /// </summary>
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Both collections are re-pointed at the new map before the old one is disposed,
                /// so neither is left bound to a disposed map. If value is the current map, the
                /// collections are still updated but nothing is disposed.
                /// </summary>
                public void UpdateMap(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    Sources_.UpdateMap(_map);
                    Destinations_.UpdateMap(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same ordering as UpdateMap, but calls each collection's
                /// UpdateMapOnInternalMapUpdate so they run that variant of the rebind.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    Sources_.UpdateMapOnInternalMapUpdate(_map);
                    Destinations_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Moves this object and both collections onto value through each collection's
                /// WriteInto, and only then disposes the map that was replaced.
                /// </summary>
                public void WriteInto(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    Sources_.WriteInto(_map);
                    Destinations_.WriteInto(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Starts with an empty LoroMap and no parent, so both collections begin against
                /// that empty map.
                /// </summary>
                public MidiHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                /// <summary>
                /// _map has to be assigned before the collections are built, because they receive
                /// LoroMap, which reads _map; in the other order they would get null. Each
                /// collection gets the map, its key, the factory, the scheduler, the factory's
                /// ErrorReporter and parent. This object attaches itself as sink only after both
                /// collections exist, under the names "Sources" and "Destinations".
                /// </summary>
                public MidiHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Sources_ = new Pro.Entity.Collections.MapCollection<ICommunicationDevice.Types.IMidiHardware.Types.IPort>(LoroMap, "sources", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Destinations_ = new Pro.Entity.Collections.MapCollection<ICommunicationDevice.Types.IMidiHardware.Types.IPort>(LoroMap, "destinations", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    Sources_.AttachChangeSink(this, "Sources");
                    Destinations_.AttachChangeSink(this, "Destinations");
                }

                /// <summary>
                /// Passes parent to both collections, so a parent can be supplied after
                /// construction as well as through the constructor.
                /// </summary>
                public void Connect(IParent parent) {
                    Sources_.Connect(parent);
                    Destinations_.Connect(parent);
                }

                /// <summary>
                /// Order matters: linked disposables first, then the two collections, then the map
                /// they were bound to, and the field-change stream is completed last.
                /// </summary>
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    Sources_.Dispose();
                    Destinations_.Dispose();
                    LoroMap.Dispose();

                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Both collections receive every diff with the same path; this method does no path
                /// filtering of its own.
                /// </summary>
                public void OnDiff(ReadOnlySpan<LoroPathItem> path, Diff diff) {
                    Sources_.OnDiff(path, diff);
                    Destinations_.OnDiff(path, diff);
                }

                /// <summary>
                /// Registers against this object's composite; the returned handle comes from
                /// LinkedDisposableEntry.Register.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// Releases this object's composite by clearing or disposing it, then passes the
                /// same reusable flag to both collections. The whole subtree is therefore either
                /// reset for reuse or shut down together.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) {
                        _linkedDisposables.Clear();
                    } else {
                        _linkedDisposables.Dispose();
                    }
                    Sources_.ReleaseLinkedDisposables(reusable);
                    Destinations_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Stores the sink and name that OnChildChanged reports through.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name) {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Example: OnChildChanged("Sources") notifies the attached sink once and emits
                /// "Sources" to WhenFieldChanges subscribers, which WhenChangeHappens turns into a
                /// single Unit.
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Both collections are exposed through the IComplexCollection interface rather
                /// than as their concrete MapCollection type.
                /// </summary>
                public IComplexCollection<ICommunicationDevice.Types.IMidiHardware.Types.IPort> Sources => Sources_;
                public IComplexCollection<ICommunicationDevice.Types.IMidiHardware.Types.IPort> Destinations => Destinations_;
            }

            internal sealed partial class SerialHardware : IDisposable {
                /// <summary>
                /// SerialHardware maps eight fields onto keys of its map: two strings, interface_id
                /// and name, and six enums, speed, data_bits, parity, stop_bits, hfci and hfco.
                /// Every lifecycle method visits them in that same order.
                /// </summary>
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Each of the eight properties is rebound to the new map before the old one is
                /// disposed. A property added to this class must also be added here and in the two
                /// sibling methods, or it will stay bound to a map that gets disposed.
                /// </summary>
                public void UpdateMap(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    Speed_.UpdateMap(_map);
                    DataBits_.UpdateMap(_map);
                    Parity_.UpdateMap(_map);
                    StopBits_.UpdateMap(_map);
                    Hfci_.UpdateMap(_map);
                    Hfco_.UpdateMap(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same order as UpdateMap, calling each property's UpdateMapOnInternalMapUpdate
                /// instead.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Speed_.UpdateMapOnInternalMapUpdate(_map);
                    DataBits_.UpdateMapOnInternalMapUpdate(_map);
                    Parity_.UpdateMapOnInternalMapUpdate(_map);
                    StopBits_.UpdateMapOnInternalMapUpdate(_map);
                    Hfci_.UpdateMapOnInternalMapUpdate(_map);
                    Hfco_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Hands value to every property through WriteInto, in declaration order, before
                /// disposing the previous map; if value is the current map, nothing is disposed.
                /// </summary>
                public void WriteInto(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.WriteInto(_map);
                    Name_.WriteInto(_map);
                    Speed_.WriteInto(_map);
                    DataBits_.WriteInto(_map);
                    Parity_.WriteInto(_map);
                    StopBits_.WriteInto(_map);
                    Hfci_.WriteInto(_map);
                    Hfco_.WriteInto(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Uses a new, empty map and no parent.
                /// </summary>
                public SerialHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                /// <summary>
                /// Each property is built with its snake_case key, the shared map, the scheduler,
                /// the factory's ErrorReporter and parent, and each enum property uses the matching
                /// enum nested in ISerialHardware.Types. The sink names are PascalCase and differ
                /// from the map keys; for example, key "data_bits" is registered as "DataBits".
                /// </summary>
                public SerialHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    InterfaceId_ = new StringObservableProperty("interface_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Speed_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Speed>("speed", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    DataBits_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.DataBits>("data_bits", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Parity_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Parity>("parity", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    StopBits_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.StopBits>("stop_bits", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Hfci_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfci>("hfci", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Hfco_ = new EnumObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfco>("hfco", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    InterfaceId_.AttachChangeSink(this, "InterfaceId");
                    Name_.AttachChangeSink(this, "Name");
                    Speed_.AttachChangeSink(this, "Speed");
                    DataBits_.AttachChangeSink(this, "DataBits");
                    Parity_.AttachChangeSink(this, "Parity");
                    StopBits_.AttachChangeSink(this, "StopBits");
                    Hfci_.AttachChangeSink(this, "Hfci");
                    Hfco_.AttachChangeSink(this, "Hfco");
                }

                /// <summary>
                /// Passes parent to all eight properties in declaration order.
                /// </summary>
                public void Connect(IParent parent) {
                    InterfaceId_.Connect(parent);
                    Name_.Connect(parent);
                    Speed_.Connect(parent);
                    DataBits_.Connect(parent);
                    Parity_.Connect(parent);
                    StopBits_.Connect(parent);
                    Hfci_.Connect(parent);
                    Hfco_.Connect(parent);
                }

                /// <summary>
                /// Linked disposables go first, then all eight properties, then the map, and the
                /// field-change stream is completed last.
                /// </summary>
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    InterfaceId_.Dispose();
                    Name_.Dispose();
                    Speed_.Dispose();
                    DataBits_.Dispose();
                    Parity_.Dispose();
                    StopBits_.Dispose();
                    Hfci_.Dispose();
                    Hfco_.Dispose();
                    LoroMap.Dispose();

                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Every property receives every diff; no key filtering happens at this level.
                /// </summary>
                public void OnDiff(ReadOnlySpan<LoroPathItem> path, Diff diff) {
                    InterfaceId_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Speed_.OnDiff(path, diff);
                    DataBits_.OnDiff(path, diff);
                    Parity_.OnDiff(path, diff);
                    StopBits_.OnDiff(path, diff);
                    Hfci_.OnDiff(path, diff);
                    Hfco_.OnDiff(path, diff);
                }

                /// <summary>
                /// Adds to this object's own composite, which ReleaseLinkedDisposables and Dispose
                /// later empty.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// Only this object's composite is released here; the properties are not asked to
                /// release anything.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) {
                        _linkedDisposables.Clear();
                    } else {
                        _linkedDisposables.Dispose();
                    }
                }

                public void AttachChangeSink(IChangeSink sink, string name) {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// For example, OnChildChanged("StopBits") notifies the attached sink and emits
                /// "StopBits" on WhenFieldChanges.
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Public accessors expose the properties as IObservableProperty, hiding the
                /// concrete string and enum property types.
                /// </summary>
                public IObservableProperty<string> InterfaceId => InterfaceId_;
                public IObservableProperty<string> Name => Name_;
                public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Speed> Speed => Speed_;
                public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.DataBits> DataBits => DataBits_;
                public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Parity> Parity => Parity_;
                public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.StopBits> StopBits => StopBits_;
                public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfci> Hfci => Hfci_;
                public IObservableProperty<ICommunicationDevice.Types.ISerialHardware.Types.Hfco> Hfco => Hfco_;
            }

            internal sealed partial class TcpHardware : IDisposable {
                /// <summary>
                /// TcpHardware binds five fields in its map: interface_id, name and address as
                /// strings, port as a uint, and mode as an enum from ITcpHardware.Types.
                /// </summary>
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds all five properties, in the order interface_id, name, address, port,
                /// mode, before disposing the replaced map; passing the current map disposes
                /// nothing.
                /// </summary>
                public void UpdateMap(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    Address_.UpdateMap(_map);
                    Port_.UpdateMap(_map);
                    Mode_.UpdateMap(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same order and dispose rule as UpdateMap, using each property's
                /// UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Address_.UpdateMapOnInternalMapUpdate(_map);
                    Port_.UpdateMapOnInternalMapUpdate(_map);
                    Mode_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Points every property at value through WriteInto, then disposes the old map if
                /// it is a different instance.
                /// </summary>
                public void WriteInto(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.WriteInto(_map);
                    Name_.WriteInto(_map);
                    Address_.WriteInto(_map);
                    Port_.WriteInto(_map);
                    Mode_.WriteInto(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Uses a new, empty map and no parent.
                /// </summary>
                public TcpHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                /// <summary>
                /// _map is set before the properties are built because each one receives LoroMap.
                /// Port is a UintObservableProperty, so it holds an unsigned 32-bit value: 8080
                /// fits, and negative numbers cannot be stored.
                /// </summary>
                public TcpHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    InterfaceId_ = new StringObservableProperty("interface_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Address_ = new StringObservableProperty("address", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Port_ = new UintObservableProperty("port", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Mode_ = new EnumObservableProperty<ICommunicationDevice.Types.ITcpHardware.Types.Mode>("mode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    InterfaceId_.AttachChangeSink(this, "InterfaceId");
                    Name_.AttachChangeSink(this, "Name");
                    Address_.AttachChangeSink(this, "Address");
                    Port_.AttachChangeSink(this, "Port");
                    Mode_.AttachChangeSink(this, "Mode");
                }

                /// <summary>
                /// Passes parent to the five properties in declaration order.
                /// </summary>
                public void Connect(IParent parent) {
                    InterfaceId_.Connect(parent);
                    Name_.Connect(parent);
                    Address_.Connect(parent);
                    Port_.Connect(parent);
                    Mode_.Connect(parent);
                }

                /// <summary>
                /// Linked disposables first, then the five properties, then the map, with the
                /// change stream completed last.
                /// </summary>
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    InterfaceId_.Dispose();
                    Name_.Dispose();
                    Address_.Dispose();
                    Port_.Dispose();
                    Mode_.Dispose();
                    LoroMap.Dispose();

                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Each of the five properties receives every diff unfiltered.
                /// </summary>
                public void OnDiff(ReadOnlySpan<LoroPathItem> path, Diff diff) {
                    InterfaceId_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Address_.OnDiff(path, diff);
                    Port_.OnDiff(path, diff);
                    Mode_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// Clears or disposes only this object's composite; the properties are left alone.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) {
                        _linkedDisposables.Clear();
                    } else {
                        _linkedDisposables.Dispose();
                    }
                }

                public void AttachChangeSink(IChangeSink sink, string name) {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// For example, OnChildChanged("Port") notifies the attached sink once and emits
                /// "Port" to WhenFieldChanges subscribers, which WhenChangeHappens turns into one
                /// Unit.
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Exposes the five properties through IObservableProperty with their value types:
                /// string, uint and the TCP mode enum.
                /// </summary>
                public IObservableProperty<string> InterfaceId => InterfaceId_;
                public IObservableProperty<string> Name => Name_;
                public IObservableProperty<string> Address => Address_;
                public IObservableProperty<uint> Port => Port_;
                public IObservableProperty<ICommunicationDevice.Types.ITcpHardware.Types.Mode> Mode => Mode_;
            }

            internal sealed partial class UdpHardware : IDisposable {
                /// <summary>
                /// UdpHardware has the same five keys as TcpHardware. The only type difference is
                /// that mode uses the enum nested in IUdpHardware.Types, so TCP and UDP mode values
                /// are separate types.
                /// </summary>
                public LoroMap LoroMap => _map;

                /// <summary>
                /// Rebinds interface_id, name, address, port and mode to the new map, then disposes
                /// the old map unless it is the same instance.
                /// </summary>
                public void UpdateMap(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    Address_.UpdateMap(_map);
                    Port_.UpdateMap(_map);
                    Mode_.UpdateMap(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same order as UpdateMap, calling UpdateMapOnInternalMapUpdate on each property.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    Address_.UpdateMapOnInternalMapUpdate(_map);
                    Port_.UpdateMapOnInternalMapUpdate(_map);
                    Mode_.UpdateMapOnInternalMapUpdate(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Writes through WriteInto on each of the five properties before the replaced map
                /// is disposed.
                /// </summary>
                public void WriteInto(LoroMap value) {
                    var oldMap = _map;
                    _map = value;
                    InterfaceId_.WriteInto(_map);
                    Name_.WriteInto(_map);
                    Address_.WriteInto(_map);
                    Port_.WriteInto(_map);
                    Mode_.WriteInto(_map);

                    if (!ReferenceEquals(oldMap, value)) {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Uses a new, empty map and no parent.
                /// </summary>
                public UdpHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
                {
                }

                /// <summary>
                /// _map must be assigned before the properties are created, since each one is
                /// handed LoroMap; sinks are attached only after all five exist.
                /// </summary>
                public UdpHardware(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    InterfaceId_ = new StringObservableProperty("interface_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Address_ = new StringObservableProperty("address", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Port_ = new UintObservableProperty("port", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Mode_ = new EnumObservableProperty<ICommunicationDevice.Types.IUdpHardware.Types.Mode>("mode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    InterfaceId_.AttachChangeSink(this, "InterfaceId");
                    Name_.AttachChangeSink(this, "Name");
                    Address_.AttachChangeSink(this, "Address");
                    Port_.AttachChangeSink(this, "Port");
                    Mode_.AttachChangeSink(this, "Mode");
                }

                /// <summary>
                /// Passes parent to the five properties in declaration order.
                /// </summary>
                public void Connect(IParent parent) {
                    InterfaceId_.Connect(parent);
                    Name_.Connect(parent);
                    Address_.Connect(parent);
                    Port_.Connect(parent);
                    Mode_.Connect(parent);
                }

                /// <summary>
                /// Linked disposables first, then the properties, then the map, and the change
                /// stream completes last.
                /// </summary>
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    InterfaceId_.Dispose();
                    Name_.Dispose();
                    Address_.Dispose();
                    Port_.Dispose();
                    Mode_.Dispose();
                    LoroMap.Dispose();

                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Each property receives every diff with no filtering here.
                /// </summary>
                public void OnDiff(ReadOnlySpan<LoroPathItem> path, Diff diff) {
                    InterfaceId_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    Address_.OnDiff(path, diff);
                    Port_.OnDiff(path, diff);
                    Mode_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }

                /// <summary>
                /// Only this object's composite is cleared or disposed.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) {
                        _linkedDisposables.Clear();
                    } else {
                        _linkedDisposables.Dispose();
                    }
                }

                public void AttachChangeSink(IChangeSink sink, string name) {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Notifies the sink, then publishes the name to the subject if the subject field
                /// is not null.
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Accessors expose the properties as IObservableProperty; Mode carries the
                /// UDP-specific enum.
                /// </summary>
                public IObservableProperty<string> InterfaceId => InterfaceId_;
                public IObservableProperty<string> Name => Name_;
                public IObservableProperty<string> Address => Address_;
                public IObservableProperty<uint> Port => Port_;
                public IObservableProperty<ICommunicationDevice.Types.IUdpHardware.Types.Mode> Mode => Mode_;
            }

            public partial interface ISerialHardware : IDisposable {
                public partial class Types {
                }
            }

            public partial interface ITcpHardware : IDisposable {
                public partial class Types {
                }
            }

            public partial interface IUdpHardware : IDisposable {
                public partial class Types {
                }
            }

            public partial interface IMidiHardware : IDisposable {
                public partial class Types {

                    internal sealed partial class Port : IDisposable {
                        /// <summary>
                        /// Port binds four fields in its map: name as a string, and
                        /// manufacturer_id, product_id and driver_version as uints. Its lifecycle
                        /// methods visit them in that order.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Rebinds the four properties to the new map before disposing the old one;
                        /// passing the current map disposes nothing.
                        /// </summary>
                        public void UpdateMap(LoroMap value) {
                            var oldMap = _map;
                            _map = value;
                            Name_.UpdateMap(_map);
                            ManufacturerId_.UpdateMap(_map);
                            ProductId_.UpdateMap(_map);
                            DriverVersion_.UpdateMap(_map);

                            if (!ReferenceEquals(oldMap, value)) {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Same order as UpdateMap, using UpdateMapOnInternalMapUpdate on each
                        /// property.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var oldMap = _map;
                            _map = value;
                            Name_.UpdateMapOnInternalMapUpdate(_map);
                            ManufacturerId_.UpdateMapOnInternalMapUpdate(_map);
                            ProductId_.UpdateMapOnInternalMapUpdate(_map);
                            DriverVersion_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(oldMap, value)) {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes through WriteInto on each property, then disposes the replaced
                        /// map if it is a different instance.
                        /// </summary>
                        public void WriteInto(LoroMap value) {
                            var oldMap = _map;
                            _map = value;
                            Name_.WriteInto(_map);
                            ManufacturerId_.WriteInto(_map);
                            ProductId_.WriteInto(_map);
                            DriverVersion_.WriteInto(_map);

                            if (!ReferenceEquals(oldMap, value)) {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Uses a new, empty map and no parent.
                        /// </summary>
                        public Port(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), null)
                        {
                        }

                        /// <summary>
                        /// _map is set first because every property is constructed from LoroMap.
                        /// The three numeric fields are uint, so values from 0 to 4294967295 are
                        /// representable. The sink names are PascalCase, for example key
                        /// "manufacturer_id" is registered as "ManufacturerId".
                        /// </summary>
                        public Port(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null) {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            ManufacturerId_ = new UintObservableProperty("manufacturer_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            ProductId_ = new UintObservableProperty("product_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            DriverVersion_ = new UintObservableProperty("driver_version", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                            Name_.AttachChangeSink(this, "Name");
                            ManufacturerId_.AttachChangeSink(this, "ManufacturerId");
                            ProductId_.AttachChangeSink(this, "ProductId");
                            DriverVersion_.AttachChangeSink(this, "DriverVersion");
                        }

                        /// <summary>
                        /// Passes parent to the four properties in declaration order.
                        /// </summary>
                        public void Connect(IParent parent) {
                            Name_.Connect(parent);
                            ManufacturerId_.Connect(parent);
                            ProductId_.Connect(parent);
                            DriverVersion_.Connect(parent);
                        }

                        /// <summary>
                        /// Linked disposables first, then the four properties, then the map, and
                        /// the field-change stream completes last.
                        /// </summary>
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            Name_.Dispose();
                            ManufacturerId_.Dispose();
                            ProductId_.Dispose();
                            DriverVersion_.Dispose();
                            LoroMap.Dispose();

                            FieldChanges.Complete(ref __fieldChanges);
                        }

                        /// <summary>
                        /// Every property receives every diff; filtering by key does not happen
                        /// here.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<LoroPathItem> path, Diff diff) {
                            Name_.OnDiff(path, diff);
                            ManufacturerId_.OnDiff(path, diff);
                            ProductId_.OnDiff(path, diff);
                            DriverVersion_.OnDiff(path, diff);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// Clears for reuse or disposes only this object's composite.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) {
                                _linkedDisposables.Clear();
                            } else {
                                _linkedDisposables.Dispose();
                            }
                        }

                        public void AttachChangeSink(IChangeSink sink, string name) {
                            __changeSink.Attach(sink, name);
                        }

                        /// <summary>
                        /// For example, OnChildChanged("ProductId") notifies the attached sink and
                        /// emits "ProductId" on WhenFieldChanges.
                        /// </summary>
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                        public IObservable<Unit> WhenChangeHappens =>
                            WhenFieldChanges.Select(_ => Unit.Default);

                        /// <summary>
                        /// Exposes the four properties through IObservableProperty with their
                        /// string and uint value types.
                        /// </summary>
                        public IObservableProperty<string> Name => Name_;
                        public IObservableProperty<uint> ManufacturerId => ManufacturerId_;
                        public IObservableProperty<uint> ProductId => ProductId_;
                        public IObservableProperty<uint> DriverVersion => DriverVersion_;
                    }
                }
            }
        }
    }
}
