/*
 * Binds a LoroMap to four required fields: a GUID under "id", a string under "name", and two
 * enums, typed by ICommunicationDevice's nested types, under "device_type" and "behavior". Each
 * field is an observable property on its own key of the shared map. Map swaps, diffs, parent
 * connection and disposal are passed to all four in the order Id, Name, DeviceType, Behavior.
 * Changes come back through OnChildChanged, which forwards to the owner's sink and to
 * WhenFieldChanges.
 */
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
namespace Pro.Entity
{
    internal sealed partial class CommunicationDeviceCloud
        : IDisposable
    {
        public LoroMap LoroMap => _map;
        /// <summary>
        /// The four properties are rebound before the old map is disposed, and the reference check
        /// keeps a re-passed current map alive.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            var old = _map;
            _map = value;

            Id_.UpdateMap(_map);
            Name_.UpdateMap(_map);
            DeviceType_.UpdateMap(_map);
            Behavior_.UpdateMap(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Same swap, using each property's UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            var old = _map;
            _map = value;

            Id_.UpdateMapOnInternalMapUpdate(_map);
            Name_.UpdateMapOnInternalMapUpdate(_map);
            DeviceType_.UpdateMapOnInternalMapUpdate(_map);
            Behavior_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Same swap, using each property's WriteInto.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            var old = _map;
            _map = value;

            Id_.WriteInto(_map);
            Name_.WriteInto(_map);
            DeviceType_.WriteInto(_map);
            Behavior_.WriteInto(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public CommunicationDeviceCloud(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap())
        { }
        /// <summary>
        /// The given map is owned from this point and disposed in Dispose. _map is set first
        /// because each property is handed the map through the LoroMap getter.
        /// </summary>
        public CommunicationDeviceCloud(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;

            Id_ = new GuidObservableProperty("id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Both enum properties use the types nested in ICommunicationDevice, so this class
            // reports the same enum values as that interface.
            DeviceType_ = new EnumObservableProperty<ICommunicationDevice.Types.DeviceType>("device_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            Behavior_ = new EnumObservableProperty<ICommunicationDevice.Types.Behavior>("behavior", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);


            _linkedDisposables = new();
            // Each property reports to this object under its C# property name, for example
            // "DeviceType" rather than the map key "device_type".
            Id_.AttachChangeSink(this, nameof(Id));
            Name_.AttachChangeSink(this, nameof(Name));
            DeviceType_.AttachChangeSink(this, nameof(DeviceType));
            Behavior_.AttachChangeSink(this, nameof(Behavior));

        }
        public void Connect(IParent parent)
        {
            Id_.Connect(parent);
            Name_.Connect(parent);
            DeviceType_.Connect(parent);
            Behavior_.Connect(parent);

        }
                /// <summary>
                /// Disposes linked disposables, then the four properties, then the owned map, and
                /// finally completes the field-change stream.
                /// </summary>
                public void Dispose()
        {
            _linkedDisposables.Dispose();

            Id_.Dispose();
            Name_.Dispose();
            DeviceType_.Dispose();
            Behavior_.Dispose();
        LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }
        /// <summary>
        /// The same path and diff go to all four properties unchanged; no filtering by key happens
        /// here.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {

            Id_.OnDiff(path, diff);
            Name_.OnDiff(path, diff);
            DeviceType_.OnDiff(path, diff);
            Behavior_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// Only the linked-disposable container is released. None of the four properties holds a
        /// nested entity, so nothing is passed down.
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

        public void AttachChangeSink(IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        public void OnChildChanged(string name)
        {
            // Notifies the owner's sink, then publishes the field name when a field-change stream
            // exists.
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Reduces each field-name event to Unit.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


        public IObservableProperty<Guid> Id => Id_;
        public IObservableProperty<string> Name => Name_;
        public IObservableProperty<ICommunicationDevice.Types.DeviceType> DeviceType => DeviceType_;
        public IObservableProperty<ICommunicationDevice.Types.Behavior> Behavior => Behavior_;
    }
}
