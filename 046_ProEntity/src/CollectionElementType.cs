/*
 * Wraps a LoroMap as an entity with three optional fields, each held by its own observable
 * property bound to the same map: a GUID under "parameter_uuid", a string under "parameter_name",
 * and a nested ICollectionElementType under "parent_collection". Map replacement, diffs,
 * connection to a parent and disposal all arrive here and are forwarded to the three properties in
 * a fixed order. Property changes come back through OnChildChanged, which notifies the sink
 * attached by the owner and publishes the field name to WhenFieldChanges subscribers.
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
    internal sealed partial class CollectionElementType
        : IDisposable
    {
        public LoroMap LoroMap => _map;
        /// <summary>
        /// Every property is rebound to the new map before the old one is disposed, so no property
        /// is left holding a disposed map. The reference check means passing the current map back
        /// does not dispose the map that was just installed.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            var old = _map;
            _map = value;

            ParameterUuid_.UpdateMap(_map);
            ParameterName_.UpdateMap(_map);
            ParentCollection_.UpdateMap(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Performs the same swap as UpdateMap but calls each property's
        /// UpdateMapOnInternalMapUpdate, so any difference between the two paths lies inside the
        /// properties.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            var old = _map;
            _map = value;

            ParameterUuid_.UpdateMapOnInternalMapUpdate(_map);
            ParameterName_.UpdateMapOnInternalMapUpdate(_map);
            ParentCollection_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        /// <summary>
        /// Performs the same swap again, handing the new map to each property's WriteInto.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            var old = _map;
            _map = value;

            ParameterUuid_.WriteInto(_map);
            ParameterName_.WriteInto(_map);
            ParentCollection_.WriteInto(_map);

            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public CollectionElementType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap())
        { }
        /// <summary>
        /// The map passed in becomes owned by this object, since Dispose disposes it; the shorter
        /// overload supplies a fresh empty map. _map must be assigned before the properties are
        /// built, because they receive it through the LoroMap getter.
        /// </summary>
        public CollectionElementType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;

            ParameterUuid_ = new OptionalGuidObservableProperty("parameter_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            ParameterName_ = new OptionalStringObservableProperty("parameter_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // The values factory is cast so the nested property gets a factory for
            // ICollectionElementType. An explicit cast like this throws InvalidCastException if
            // the factory does not implement that interface.
            ParentCollection_ = new OptionalComplexObservableProperty<ICollectionElementType>("parent_collection", LoroMap, (IInternalValueFactory<ICollectionElementType>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);


            _linkedDisposables = new();
            // Registers this object as each property's change sink under the public C# property
            // name, such as "ParameterUuid", rather than the map key "parameter_uuid".
            ParameterUuid_.AttachChangeSink(this, nameof(ParameterUuid));
            ParameterName_.AttachChangeSink(this, nameof(ParameterName));
            ParentCollection_.AttachChangeSink(this, nameof(ParentCollection));

        }
        /// <summary>
        /// Passes the parent to every property, for objects that were constructed with the default
        /// null parent.
        /// </summary>
        public void Connect(IParent parent)
        {
            ParameterUuid_.Connect(parent);
            ParameterName_.Connect(parent);
            ParentCollection_.Connect(parent);

        }
                public void Dispose()
        {
            // Teardown runs in this order: linked disposables, then the three properties, then the
            // owned map, and last the field-change stream is completed.
            _linkedDisposables.Dispose();

            ParameterUuid_.Dispose();
            ParameterName_.Dispose();
            ParentCollection_.Dispose();
        LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {

            ParameterUuid_.OnDiff(path, diff);
            ParameterName_.OnDiff(path, diff);
            ParentCollection_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// reusable selects Clear instead of Dispose on the linked-disposable container. The call
        /// is passed down only to ParentCollection_, the one property that holds a nested entity.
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

            ParentCollection_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        public void OnChildChanged(string name)
        {
            // The owner's sink is notified first, and then the field name is published; the ?.
            // skips publishing when no field-change stream exists.
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Drops the field name, so these subscribers learn that something changed but not which
        /// field.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


        public IObservableProperty<Guid?> ParameterUuid => ParameterUuid_;
        public IObservableProperty<string> ParameterName => ParameterName_;
        public IComplexObservableProperty<ICollectionElementType> ParentCollection => ParentCollection_;
    }
}
