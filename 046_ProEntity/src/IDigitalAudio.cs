/*
 * Binds a digital audio configuration to Loro maps. Setup holds a bus collection, three device
 * slots and three flags. Each device holds a name, a render ID, a collection of formats and a
 * routing object, and a routing holds channel and map collections, a flag and a master channel.
 * Every class keeps one current LoroMap and one wrapper per field, each wrapper keyed by its store
 * key. Every operation is fanned out to those wrappers in declaration order: rebinding to a map,
 * writing into a map, connecting a parent, applying a diff, releasing and disposing. Each owner
 * registers itself as the change sink of its wrappers under the public field name. OnChildChanged
 * passes a change up to the owner's own sink and publishes that name on WhenFieldChanges.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IDigitalAudio : IDisposable
{

    public partial class Types
    {

        internal sealed partial class Bus : IDisposable
        {
            /// <summary>
            /// Exposes the current backing map. UpdateMap, UpdateMapOnInternalMapUpdate and
            /// WriteInto replace this field, so a reference taken from here can be disposed by a
            /// later call to one of them that passes a different map.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds the bus and its five field wrappers to another map. The field is swapped
            /// first so every wrapper receives the new map, and the old map is disposed last, and
            /// only when a different instance was passed. Holding map A and passing B rebinds all
            /// five wrappers to B and then disposes A. Passing A again rebinds to A and disposes
            /// nothing, so the live map is never disposed under its own wrappers.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Name_.UpdateMap(_map);
                Muted_.UpdateMap(_map);
                Solo_.UpdateMap(_map);
                TestTone_.UpdateMap(_map);
                MasterLevel_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Uses the same swap-then-dispose sequence as UpdateMap, but calls each wrapper's
            /// UpdateMapOnInternalMapUpdate variant. The bus treats the two entry points the same
            /// and only passes the choice down to every field.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Muted_.UpdateMapOnInternalMapUpdate(_map);
                Solo_.UpdateMapOnInternalMapUpdate(_map);
                TestTone_.UpdateMapOnInternalMapUpdate(_map);
                MasterLevel_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Makes value the backing map and has each wrapper write into it, in the order name,
            /// muted, solo, test tone, master level. The previous map is then disposed unless it is
            /// the same instance. From here on the bus disposes value itself, in Dispose or on the
            /// next rebinding.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Name_.WriteInto(_map);
                Muted_.WriteInto(_map);
                Solo_.WriteInto(_map);
                TestTone_.WriteInto(_map);
                MasterLevel_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Starts the bus on a new empty LoroMap with no parent. The bus disposes that map in
            /// Dispose.
            /// </summary>
            public Bus(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// Builds one wrapper per field over values. _map is assigned before any wrapper is
            /// created because the wrappers read it through LoroMap; moving that assignment lower
            /// would hand them an unset field. All wrappers share the scheduler, the factory's
            /// error reporter and the optional parent.
            /// </summary>
            public Bus(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                // Store keys are snake_case ("test_tone", "master_level"), while the sink names
                // below are C# property names such as "TestTone". A new field needs both: a key
                // matching the stored data and a nameof for the sink.
                Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Muted_ = new BoolObservableProperty("muted", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Solo_ = new BoolObservableProperty("solo", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                TestTone_ = new BoolObservableProperty("test_tone", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                MasterLevel_ = new DoubleObservableProperty("master_level", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The composite is created before sinks are attached, and before
                // RegisterLinkedDisposable or ReleaseLinkedDisposables can use it.
                _linkedDisposables = new CompositeDisposable();
                // The bus registers itself as each wrapper's change sink. Each field is identified
                // by its C# property name, not its store key.
                Name_.AttachChangeSink(this, nameof(Name));
                Muted_.AttachChangeSink(this, nameof(Muted));
                Solo_.AttachChangeSink(this, nameof(Solo));
                TestTone_.AttachChangeSink(this, nameof(TestTone));
                MasterLevel_.AttachChangeSink(this, nameof(MasterLevel));
            }
            
            /// <summary>
            /// Passes parent to each of the five wrappers. The bus stores no parent of its own.
            /// </summary>
            public void Connect(IParent parent)
            {
                Name_.Connect(parent);
                Muted_.Connect(parent);
                Solo_.Connect(parent);
                TestTone_.Connect(parent);
                MasterLevel_.Connect(parent);
            }

            /// <summary>
            /// Tears down in a fixed order. Linked disposables go first, while the field wrappers
            /// still exist. Then the wrappers, then the backing map, and finally the field-change
            /// stream in __fieldChanges is completed through FieldChanges.Complete.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Name_.Dispose();
                Muted_.Dispose();
                Solo_.Dispose();
                TestTone_.Dispose();
                MasterLevel_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Hands the same path and diff to every wrapper. The bus does no filtering by path
            /// itself, so each wrapper receives every diff that reaches the bus.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Name_.OnDiff(path, diff);
                Muted_.OnDiff(path, diff);
                Solo_.OnDiff(path, diff);
                TestTone_.OnDiff(path, diff);
                MasterLevel_.OnDiff(path, diff);
            }

            /// <summary>
            /// Records the sink above this bus and the name the bus is known by there;
            /// OnChildChanged notifies that sink.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Ties disposable to this bus's lifetime by adding it to the composite through
            /// LinkedDisposableEntry. The returned handle comes from that helper.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// With reusable true, the composite's Clear disposes every registered item but keeps
            /// the composite open for new registrations. With false, the composite is disposed, so
            /// its items are disposed and anything added later is disposed at once. Unlike Device,
            /// Setup and Routing, nothing is forwarded to the wrappers.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                    return;
                }
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Propagates a field change in two steps: the sink above is notified first, then the
            /// field name is pushed to the field-change subject. Volatile.Read takes a fresh read
            /// of the shared field, and the null-conditional skips publishing when no subject is
            /// stored there.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Each access goes through FieldChanges.Observe on __fieldChanges, the same field that
            /// OnChildChanged publishes to and Dispose completes.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Drops the field name and emits Unit.Default once per field change, for subscribers
            /// that only need to know that something changed.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// The public views return the same wrapper instances typed as interfaces. They are
            /// getter-only, so callers can read and observe fields but cannot replace the wrappers.
            /// </summary>
            public IObservableProperty<string> Name => Name_;
            public IObservableProperty<bool> Muted => Muted_;
            public IObservableProperty<bool> Solo => Solo_;
            public IObservableProperty<bool> TestTone => TestTone_;
            public IObservableProperty<double> MasterLevel => MasterLevel_;
        }

        internal sealed partial class Device : IDisposable
        {
            /// <summary>
            /// Backing map for a device. Besides the two strings it backs the "formats" collection
            /// and the "routing" object, whose wrappers are rebound with the strings whenever the
            /// map is swapped.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds name, render ID, the formats collection and the routing property to value,
            /// then disposes the previous map if it is a different instance. The nested format and
            /// routing objects are reached only through their wrappers' UpdateMap, which decides
            /// what happens to them.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Name_.UpdateMap(_map);
                RenderId_.UpdateMap(_map);
                Formats_.UpdateMap(_map);
                Routing_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Mirrors UpdateMap but calls each wrapper's UpdateMapOnInternalMapUpdate. When a
            /// field is added, both methods must list the same wrappers.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Name_.UpdateMapOnInternalMapUpdate(_map);
                RenderId_.UpdateMapOnInternalMapUpdate(_map);
                Formats_.UpdateMapOnInternalMapUpdate(_map);
                Routing_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Has all four wrappers, including the formats collection and the routing property,
            /// write into value, and adopts value as the backing map. The old map is disposed only
            /// if it differs.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Name_.WriteInto(_map);
                RenderId_.WriteInto(_map);
                Formats_.WriteInto(_map);
                Routing_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Creates a device over a new empty map with no parent.
            /// </summary>
            public Device(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// Same order as Bus: map, then wrappers, then composite, then sinks. Formats_ and
            /// Routing_ are given the ValuesFactory itself as well as its error reporter; the two
            /// string wrappers receive only the reporter.
            /// </summary>
            public Device(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The key here is "renderID", the only store key in this file not in snake_case.
                // It also differs in case from the C# name RenderId.
                RenderId_ = new StringObservableProperty("renderID", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Formats_ = new MapCollection<Types.IDevice.Types.IFormat>(LoroMap, "formats", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Routing_ = new ComplexObservableProperty<Types.IDevice.Types.IRouting>("routing", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Name_.AttachChangeSink(this, nameof(Name));
                RenderId_.AttachChangeSink(this, nameof(RenderId));
                Formats_.AttachChangeSink(this, nameof(Formats));
                Routing_.AttachChangeSink(this, nameof(Routing));
            }
            
            public void Connect(IParent parent)
            {
                Name_.Connect(parent);
                RenderId_.Connect(parent);
                Formats_.Connect(parent);
                Routing_.Connect(parent);
            }

            /// <summary>
            /// Releases in the same order as Bus. Formats_ and Routing_ are disposed before the map
            /// they were built over.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Name_.Dispose();
                RenderId_.Dispose();
                Formats_.Dispose();
                Routing_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Each of the four wrappers, the collection and the routing property included,
            /// receives every diff with its path.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Name_.OnDiff(path, diff);
                RenderId_.OnDiff(path, diff);
                Formats_.OnDiff(path, diff);
                Routing_.OnDiff(path, diff);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// Unlike Bus, there is no early return. After clearing or disposing its own composite,
            /// the device passes the same flag on to Formats_ and Routing_. The two string wrappers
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
                Formats_.ReleaseLinkedDisposables(reusable);
                Routing_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Same upward propagation as Bus: the sink above first, then the field name on the
            /// subject if one exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Shares __fieldChanges with OnChildChanged and Dispose, as in Bus.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// Formats and Routing are typed as the interfaces IFormat and IRouting, not as the
            /// concrete classes declared below.
            /// </summary>
            public IObservableProperty<string> Name => Name_;
            public IObservableProperty<string> RenderId => RenderId_;
            public IComplexCollection<Types.IDevice.Types.IFormat> Formats => Formats_;
            public IComplexObservableProperty<Types.IDevice.Types.IRouting> Routing => Routing_;
        }

        internal sealed partial class Setup : IDisposable
        {
            /// <summary>
            /// Backing map for the setup. Its wrappers cover the buses collection, three device
            /// slots and three flags.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds all seven wrappers in declaration order, then disposes the previous map only
            /// if it is a different instance. Calling it with the map already held leaves that map
            /// alive and only re-points each wrapper.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Buses_.UpdateMap(_map);
                MonitorDevice_.UpdateMap(_map);
                MainOutputDevice_.UpdateMap(_map);
                EnableSdiNdiDevice_.UpdateMap(_map);
                SdiNdiDevice_.UpdateMap(_map);
                MonitorOnMains_.UpdateMap(_map);
                DisableMainOutputDevice_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Same as UpdateMap but through each wrapper's UpdateMapOnInternalMapUpdate, over the
            /// same seven wrappers in the same order.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Buses_.UpdateMapOnInternalMapUpdate(_map);
                MonitorDevice_.UpdateMapOnInternalMapUpdate(_map);
                MainOutputDevice_.UpdateMapOnInternalMapUpdate(_map);
                EnableSdiNdiDevice_.UpdateMapOnInternalMapUpdate(_map);
                SdiNdiDevice_.UpdateMapOnInternalMapUpdate(_map);
                MonitorOnMains_.UpdateMapOnInternalMapUpdate(_map);
                DisableMainOutputDevice_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Has all seven wrappers, the bus collection and the three device properties included,
            /// write into value; the old map is disposed if it differs.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Buses_.WriteInto(_map);
                MonitorDevice_.WriteInto(_map);
                MainOutputDevice_.WriteInto(_map);
                EnableSdiNdiDevice_.WriteInto(_map);
                SdiNdiDevice_.WriteInto(_map);
                MonitorOnMains_.WriteInto(_map);
                DisableMainOutputDevice_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Creates a setup over a new empty map with no parent.
            /// </summary>
            public Setup(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// Buses_ is a MapCollection of IBus under "buses". The three device fields each use
            /// OptionalComplexObservableProperty of IDevice under their own key. These four receive
            /// the ValuesFactory, while the bool wrappers receive only its error reporter.
            /// </summary>
            public Setup(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                Buses_ = new MapCollection<Types.IBus>(LoroMap, "buses", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                MonitorDevice_ = new OptionalComplexObservableProperty<Types.IDevice>("monitor_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                MainOutputDevice_ = new OptionalComplexObservableProperty<Types.IDevice>("main_output_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The enable_sdi_ndi_device flag is a separate BoolObservableProperty stored
                // beside sdi_ndi_device. Nothing in this class ties the flag to that device's
                // value, and the same holds for disable_main_output_device and main_output_device.
                EnableSdiNdiDevice_ = new BoolObservableProperty("enable_sdi_ndi_device", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                SdiNdiDevice_ = new OptionalComplexObservableProperty<Types.IDevice>("sdi_ndi_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                MonitorOnMains_ = new BoolObservableProperty("monitor_on_mains", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                DisableMainOutputDevice_ = new BoolObservableProperty("disable_main_output_device", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Buses_.AttachChangeSink(this, nameof(Buses));
                MonitorDevice_.AttachChangeSink(this, nameof(MonitorDevice));
                MainOutputDevice_.AttachChangeSink(this, nameof(MainOutputDevice));
                EnableSdiNdiDevice_.AttachChangeSink(this, nameof(EnableSdiNdiDevice));
                SdiNdiDevice_.AttachChangeSink(this, nameof(SdiNdiDevice));
                MonitorOnMains_.AttachChangeSink(this, nameof(MonitorOnMains));
                DisableMainOutputDevice_.AttachChangeSink(this, nameof(DisableMainOutputDevice));
            }
            
            public void Connect(IParent parent)
            {
                Buses_.Connect(parent);
                MonitorDevice_.Connect(parent);
                MainOutputDevice_.Connect(parent);
                EnableSdiNdiDevice_.Connect(parent);
                SdiNdiDevice_.Connect(parent);
                MonitorOnMains_.Connect(parent);
                DisableMainOutputDevice_.Connect(parent);
            }

            /// <summary>
            /// Linked disposables first, then all seven wrappers in declaration order, then the
            /// map, then completion of the field-change stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Buses_.Dispose();
                MonitorDevice_.Dispose();
                MainOutputDevice_.Dispose();
                EnableSdiNdiDevice_.Dispose();
                SdiNdiDevice_.Dispose();
                MonitorOnMains_.Dispose();
                DisableMainOutputDevice_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Every diff is offered to all seven wrappers, whatever its path.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Buses_.OnDiff(path, diff);
                MonitorDevice_.OnDiff(path, diff);
                MainOutputDevice_.OnDiff(path, diff);
                EnableSdiNdiDevice_.OnDiff(path, diff);
                SdiNdiDevice_.OnDiff(path, diff);
                MonitorOnMains_.OnDiff(path, diff);
                DisableMainOutputDevice_.OnDiff(path, diff);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// After handling its own composite, passes the flag on to Buses_ and the three device
            /// properties. The bool wrappers EnableSdiNdiDevice_, MonitorOnMains_ and
            /// DisableMainOutputDevice_ are not called. A new collection or device field would need
            /// its own line here to take part.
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
                Buses_.ReleaseLinkedDisposables(reusable);
                MonitorDevice_.ReleaseLinkedDisposables(reusable);
                MainOutputDevice_.ReleaseLinkedDisposables(reusable);
                SdiNdiDevice_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Notifies the sink above, then publishes the field name, such as "MonitorDevice", if
            /// a subject exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// The three device slots share the type IComplexObservableProperty of IDevice; only
            /// the store key behind each wrapper tells them apart.
            /// </summary>
            public IComplexCollection<Types.IBus> Buses => Buses_;
            public IComplexObservableProperty<Types.IDevice> MonitorDevice => MonitorDevice_;
            public IComplexObservableProperty<Types.IDevice> MainOutputDevice => MainOutputDevice_;
            public IObservableProperty<bool> EnableSdiNdiDevice => EnableSdiNdiDevice_;
            public IComplexObservableProperty<Types.IDevice> SdiNdiDevice => SdiNdiDevice_;
            public IObservableProperty<bool> MonitorOnMains => MonitorOnMains_;
            public IObservableProperty<bool> DisableMainOutputDevice => DisableMainOutputDevice_;
        }

        public partial interface IDevice : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class Channel : IDisposable
        {
            /// <summary>
            /// Backing map for one channel's five settings: three enable flags and two doubles, for
            /// delay and level.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds the five value wrappers to value and disposes the old map only when a
            /// different instance was passed, so passing the current map is a rebind with no
            /// disposal.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                MuteEnable_.UpdateMap(_map);
                SoloEnable_.UpdateMap(_map);
                ToneEnable_.UpdateMap(_map);
                AudioDelay_.UpdateMap(_map);
                Level_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Same sequence through UpdateMapOnInternalMapUpdate on each of the five wrappers.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                MuteEnable_.UpdateMapOnInternalMapUpdate(_map);
                SoloEnable_.UpdateMapOnInternalMapUpdate(_map);
                ToneEnable_.UpdateMapOnInternalMapUpdate(_map);
                AudioDelay_.UpdateMapOnInternalMapUpdate(_map);
                Level_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Writes all five settings into value, adopts it, and disposes the old map if it
            /// differs.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                MuteEnable_.WriteInto(_map);
                SoloEnable_.WriteInto(_map);
                ToneEnable_.WriteInto(_map);
                AudioDelay_.WriteInto(_map);
                Level_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            public Channel(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// Same construction order as Bus: map, wrappers, composite, sinks. All five wrappers
            /// are value properties, and none of them is given the ValuesFactory itself.
            /// </summary>
            public Channel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                MuteEnable_ = new BoolObservableProperty("mute_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                SoloEnable_ = new BoolObservableProperty("solo_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                ToneEnable_ = new BoolObservableProperty("tone_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // audio_delay and level are both DoubleObservableProperty; this class applies no
                // unit or range to either.
                AudioDelay_ = new DoubleObservableProperty("audio_delay", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Level_ = new DoubleObservableProperty("level", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                MuteEnable_.AttachChangeSink(this, nameof(MuteEnable));
                SoloEnable_.AttachChangeSink(this, nameof(SoloEnable));
                ToneEnable_.AttachChangeSink(this, nameof(ToneEnable));
                AudioDelay_.AttachChangeSink(this, nameof(AudioDelay));
                Level_.AttachChangeSink(this, nameof(Level));
            }
            
            public void Connect(IParent parent)
            {
                MuteEnable_.Connect(parent);
                SoloEnable_.Connect(parent);
                ToneEnable_.Connect(parent);
                AudioDelay_.Connect(parent);
                Level_.Connect(parent);
            }

            /// <summary>
            /// Composite first, then the five wrappers, the map, and completion of the field-change
            /// stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                MuteEnable_.Dispose();
                SoloEnable_.Dispose();
                ToneEnable_.Dispose();
                AudioDelay_.Dispose();
                Level_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Passes every diff with its path to all five wrappers.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                MuteEnable_.OnDiff(path, diff);
                SoloEnable_.OnDiff(path, diff);
                ToneEnable_.OnDiff(path, diff);
                AudioDelay_.OnDiff(path, diff);
                Level_.OnDiff(path, diff);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// Returns early like Bus. With no collection or complex field there is nothing to
            /// forward the flag to.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                    return;
                }
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Parent sink first, then the field name (for example "Level") on the subject if one
            /// exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<bool> MuteEnable => MuteEnable_;
            public IObservableProperty<bool> SoloEnable => SoloEnable_;
            public IObservableProperty<bool> ToneEnable => ToneEnable_;
            public IObservableProperty<double> AudioDelay => AudioDelay_;
            public IObservableProperty<double> Level => Level_;
        }

                internal sealed partial class Format : IDisposable
        {
            /// <summary>
            /// Backing map for a format's sample rate, bit depth and type.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Swaps the map, rebinds the three wrappers in order, and disposes the old map only if
            /// a different instance was passed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                SampleRate_.UpdateMap(_map);
                BitDepth_.UpdateMap(_map);
                Type_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Same as UpdateMap through each wrapper's UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                SampleRate_.UpdateMapOnInternalMapUpdate(_map);
                BitDepth_.UpdateMapOnInternalMapUpdate(_map);
                Type_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Writes sample rate, bit depth and type into value, adopts it, and disposes the old
            /// map if it differs.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                SampleRate_.WriteInto(_map);
                BitDepth_.WriteInto(_map);
                Type_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// sample_rate and bit_depth are uint wrappers, so values below zero cannot be held at
            /// this level. type is an EnumObservableProperty over Types.IFormat.Types.Type.
            /// </summary>
            public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                SampleRate_ = new UintObservableProperty("sample_rate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                BitDepth_ = new UintObservableProperty("bit_depth", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The enum is written with its full path, because the class's own property is also
                // named Type.
                Type_ = new EnumObservableProperty<Types.IFormat.Types.Type>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                SampleRate_.AttachChangeSink(this, nameof(SampleRate));
                BitDepth_.AttachChangeSink(this, nameof(BitDepth));
                Type_.AttachChangeSink(this, nameof(Type));
            }
            
            public void Connect(IParent parent)
            {
                SampleRate_.Connect(parent);
                BitDepth_.Connect(parent);
                Type_.Connect(parent);
            }

            /// <summary>
            /// Composite, the three wrappers, the map, then completion of the field-change stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                SampleRate_.Dispose();
                BitDepth_.Dispose();
                Type_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Passes each diff with its path to all three wrappers.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                SampleRate_.OnDiff(path, diff);
                BitDepth_.OnDiff(path, diff);
                Type_.OnDiff(path, diff);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// Returns early; a format has no complex or collection child to pass the flag to.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                    return;
                }
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Notifies the parent sink and then publishes the field name if a subject exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<uint> SampleRate => SampleRate_;
            public IObservableProperty<uint> BitDepth => BitDepth_;
            public IObservableProperty<Types.IFormat.Types.Type> Type => Type_;
        }

                internal sealed partial class Map : IDisposable
        {
            /// <summary>
            /// Backing map for one entry pairing a channel index with a list of mapped indices.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds both wrappers and disposes the previous map only when value is a different
            /// instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                ChannelIndex_.UpdateMap(_map);
                MappedIndices_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Same as UpdateMap through UpdateMapOnInternalMapUpdate on both wrappers.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                ChannelIndex_.UpdateMapOnInternalMapUpdate(_map);
                MappedIndices_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Writes the index and the index list into value, adopts it, and disposes the old map
            /// if it differs.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                ChannelIndex_.WriteInto(_map);
                MappedIndices_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            public Map(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// channel_index is a single uint. mapped_indices uses UintArrayObservableProperty and
            /// is exposed as ImmutableArray&lt;uint&gt;, so readers get an array they cannot modify
            /// in place.
            /// </summary>
            public Map(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                ChannelIndex_ = new UintObservableProperty("channel_index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                MappedIndices_ = new UintArrayObservableProperty("mapped_indices", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                ChannelIndex_.AttachChangeSink(this, nameof(ChannelIndex));
                MappedIndices_.AttachChangeSink(this, nameof(MappedIndices));
            }
            
            public void Connect(IParent parent)
            {
                ChannelIndex_.Connect(parent);
                MappedIndices_.Connect(parent);
            }

            /// <summary>
            /// Composite, both wrappers, the map, then completion of the field-change stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                ChannelIndex_.Dispose();
                MappedIndices_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Passes each diff with its path to both wrappers.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                ChannelIndex_.OnDiff(path, diff);
                MappedIndices_.OnDiff(path, diff);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// Returns early; a map entry holds only value wrappers, so nothing is forwarded.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                    return;
                }
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Parent sink first, then "ChannelIndex" or "MappedIndices" on the subject if one
            /// exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<uint> ChannelIndex => ChannelIndex_;
            public IObservableProperty<ImmutableArray<uint>> MappedIndices => MappedIndices_;
        }

                internal sealed partial class Routing : IDisposable
        {
            /// <summary>
            /// Backing map for a device's routing: channel and map collections, a custom-map flag
            /// and a master channel.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds the two collections, the flag and the master channel, then disposes the old
            /// map only if value is a different instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var old = _map;
                _map = value;
                Channels_.UpdateMap(_map);
                Map_.UpdateMap(_map);
                IsCustomMap_.UpdateMap(_map);
                MasterChannel_.UpdateMap(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Same as UpdateMap through each wrapper's UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var old = _map;
                _map = value;
                Channels_.UpdateMapOnInternalMapUpdate(_map);
                Map_.UpdateMapOnInternalMapUpdate(_map);
                IsCustomMap_.UpdateMapOnInternalMapUpdate(_map);
                MasterChannel_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            /// <summary>
            /// Has all four wrappers, both collections included, write into value, adopts it, and
            /// disposes the old map if it differs.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var old = _map;
                _map = value;
                Channels_.WriteInto(_map);
                Map_.WriteInto(_map);
                IsCustomMap_.WriteInto(_map);
                MasterChannel_.WriteInto(_map);
                if (!ReferenceEquals(old, value)) old.Dispose();
            }

            public Routing(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }
            
            /// <summary>
            /// Channels_ and Map_ are MapCollections of the nested IChannel and IMap types, under
            /// "channels" and "map". MasterChannel_ is an OptionalComplexObservableProperty of
            /// IChannel under its own key. These three take the ValuesFactory, while IsCustomMap_
            /// gets only its error reporter.
            /// </summary>
            public Routing(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
    
                _map = values;
                Channels_ = new MapCollection<IDigitalAudio.Types.IDevice.Types.IChannel>(LoroMap, "channels", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Map_ = new MapCollection<IDigitalAudio.Types.IDevice.Types.IMap>(LoroMap, "map", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // is_custom_map is stored beside the "map" collection. Nothing in this class ties
                // the flag's value to the collection's contents.
                IsCustomMap_ = new BoolObservableProperty("is_custom_map", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                MasterChannel_ = new OptionalComplexObservableProperty<IDigitalAudio.Types.IDevice.Types.IChannel>("master_channel", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                Channels_.AttachChangeSink(this, nameof(Channels));
                Map_.AttachChangeSink(this, nameof(Map));
                IsCustomMap_.AttachChangeSink(this, nameof(IsCustomMap));
                MasterChannel_.AttachChangeSink(this, nameof(MasterChannel));
            }
            
            public void Connect(IParent parent)
            {
                Channels_.Connect(parent);
                Map_.Connect(parent);
                IsCustomMap_.Connect(parent);
                MasterChannel_.Connect(parent);
            }

            /// <summary>
            /// Composite, the four wrappers, the map, then completion of the field-change stream.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Channels_.Dispose();
                Map_.Dispose();
                IsCustomMap_.Dispose();
                MasterChannel_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Passes every diff with its path to both collections, the flag and the master
            /// channel.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Channels_.OnDiff(path, diff);
                Map_.OnDiff(path, diff);
                IsCustomMap_.OnDiff(path, diff);
                MasterChannel_.OnDiff(path, diff);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// After handling its own composite, passes the flag on to Channels_, Map_ and
            /// MasterChannel_. IsCustomMap_ is a plain bool and is not called.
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
                Channels_.ReleaseLinkedDisposables(reusable);
                Map_.ReleaseLinkedDisposables(reusable);
                MasterChannel_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Notifies the sink above, then publishes names such as "Channels" or "MasterChannel"
            /// if a subject exists.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(in __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);

            /// <summary>
            /// Channels and MasterChannel both use IChannel, but they are separate wrappers over
            /// separate keys.
            /// </summary>
            public IComplexCollection<IDigitalAudio.Types.IDevice.Types.IChannel> Channels => Channels_;
            public IComplexCollection<IDigitalAudio.Types.IDevice.Types.IMap> Map => Map_;
            public IObservableProperty<bool> IsCustomMap => IsCustomMap_;
            public IComplexObservableProperty<IDigitalAudio.Types.IDevice.Types.IChannel> MasterChannel => MasterChannel_;
        }

                public partial interface IFormat : IDisposable
        {
            public partial class Types
            {
            }
        }
            }
        }
    }
}
