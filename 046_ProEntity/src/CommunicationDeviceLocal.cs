/*
 * Binds a LoroMap to seven fields: the GUID "id", the booleans "connected" and "auto_reconnect",
 * the optional strings "bundle_name" and "bundle_identifier", a map collection of option entities
 * under "options", and an optional union under "HardwareType" whose variant is built by a
 * HardwareTypeFactory. Map swaps, diffs, parent connection and disposal are forwarded to all seven
 * members in declaration order. ReleaseLinkedDisposables additionally reaches into the collection
 * and the union, the two members that hold child entities. Member changes come back through
 * OnChildChanged to the owner's sink and to WhenFieldChanges.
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
    internal sealed partial class CommunicationDeviceLocal
        : IDisposable
    {
        public LoroMap LoroMap => _map;
        /// <summary>
        /// All seven members are rebound to the new map before the old one is disposed. If the same
        /// map instance is passed in, it is kept and not disposed.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            var old = _map;
            _map = value;

            Id_.UpdateMap(_map);
            Connected_.UpdateMap(_map);
            AutoReconnect_.UpdateMap(_map);
            BundleName_.UpdateMap(_map);
            BundleIdentifier_.UpdateMap(_map);
            Options_.UpdateMap(_map);
            HardwareType_.UpdateMap(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Same swap, calling UpdateMapOnInternalMapUpdate on each member.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            var old = _map;
            _map = value;

            Id_.UpdateMapOnInternalMapUpdate(_map);
            Connected_.UpdateMapOnInternalMapUpdate(_map);
            AutoReconnect_.UpdateMapOnInternalMapUpdate(_map);
            BundleName_.UpdateMapOnInternalMapUpdate(_map);
            BundleIdentifier_.UpdateMapOnInternalMapUpdate(_map);
            Options_.UpdateMapOnInternalMapUpdate(_map);
            HardwareType_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Same swap, calling WriteInto on each member.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            var old = _map;
            _map = value;

            Id_.WriteInto(_map);
            Connected_.WriteInto(_map);
            AutoReconnect_.WriteInto(_map);
            BundleName_.WriteInto(_map);
            BundleIdentifier_.WriteInto(_map);
            Options_.WriteInto(_map);
            HardwareType_.WriteInto(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public CommunicationDeviceLocal(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap())
        { }
        /// <summary>
        /// The map becomes owned by this object and is disposed in Dispose. It must be stored
        /// before the members are built, since each one reads it through the LoroMap getter.
        /// </summary>
        public CommunicationDeviceLocal(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;

            Id_ = new GuidObservableProperty("id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            Connected_ = new BoolObservableProperty("connected", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            AutoReconnect_ = new BoolObservableProperty("auto_reconnect", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            BundleName_ = new OptionalStringObservableProperty("bundle_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            BundleIdentifier_ = new OptionalStringObservableProperty("bundle_identifier", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Unlike the scalar properties, MapCollection takes the map before the key "options",
            // and it receives the values factory itself rather than a cast of it.
            Options_ = new MapCollection<ICommunicationDeviceOption>(LoroMap, "options", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            // A separate HardwareTypeFactory is created for each object from the same values
            // factory and scheduler, and the union is stored under the PascalCase key
            // "HardwareType".
            HardwareType_ = new OptionalUnionObservableProperty<ICommunicationDeviceLocal.Types.IHardwareType>("HardwareType", LoroMap, new ICommunicationDeviceLocal.Types.HardwareTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);


            _linkedDisposables = new();
            // Registers this object as each member's sink under its C# name, so a change in
            // Options_ is reported as "Options" and one in AutoReconnect_ as "AutoReconnect".
            Id_.AttachChangeSink(this, nameof(Id));
            Connected_.AttachChangeSink(this, nameof(Connected));
            AutoReconnect_.AttachChangeSink(this, nameof(AutoReconnect));
            BundleName_.AttachChangeSink(this, nameof(BundleName));
            BundleIdentifier_.AttachChangeSink(this, nameof(BundleIdentifier));
            Options_.AttachChangeSink(this, nameof(Options));
            HardwareType_.AttachChangeSink(this, nameof(HardwareType));

        }
        /// <summary>
        /// Hands the parent to every member, including the collection and the union.
        /// </summary>
        public void Connect(IParent parent)
        {
            Id_.Connect(parent);
            Connected_.Connect(parent);
            AutoReconnect_.Connect(parent);
            BundleName_.Connect(parent);
            BundleIdentifier_.Connect(parent);
            Options_.Connect(parent);
            HardwareType_.Connect(parent);

        }
                /// <summary>
                /// Teardown order is linked disposables, then all seven members, then the owned
                /// map, then completion of the field-change stream.
                /// </summary>
                public void Dispose()
        {
            _linkedDisposables.Dispose();

            Id_.Dispose();
            Connected_.Dispose();
            AutoReconnect_.Dispose();
            BundleName_.Dispose();
            BundleIdentifier_.Dispose();
            Options_.Dispose();
            HardwareType_.Dispose();
        LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }
        /// <summary>
        /// Each member receives the same path and diff; no filtering by key happens here.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {

            Id_.OnDiff(path, diff);
            Connected_.OnDiff(path, diff);
            AutoReconnect_.OnDiff(path, diff);
            BundleName_.OnDiff(path, diff);
            BundleIdentifier_.OnDiff(path, diff);
            Options_.OnDiff(path, diff);
            HardwareType_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// With reusable true, the local container is cleared and Options_ and HardwareType_ also
        /// receive true. With false, the container is disposed and both receive false. The five
        /// scalar properties are not called.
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

            Options_.ReleaseLinkedDisposables(reusable);
            HardwareType_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        public void OnChildChanged(string name)
        {
            // Notifies the owner's sink, then publishes the member name when a field-change stream
            // exists.
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Converts each field-name event to Unit for subscribers that only care that something
        /// changed.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


        public IObservableProperty<Guid> Id => Id_;
        public IObservableProperty<bool> Connected => Connected_;
        public IObservableProperty<bool> AutoReconnect => AutoReconnect_;
        public IObservableProperty<string> BundleName => BundleName_;
        public IObservableProperty<string> BundleIdentifier => BundleIdentifier_;
        public IComplexCollection<ICommunicationDeviceOption> Options => Options_;
        public IComplexObservableProperty<ICommunicationDeviceLocal.Types.IHardwareType> HardwareType => HardwareType_;
    }
}
