/*
 * Wraps a LoroMap as an entity with no declared fields. It keeps ownership of the map, replaces it
 * when asked and disposes it on teardown, while Connect and OnDiff are empty. The sink and
 * field-change stream are wired up as in the other entities, though nothing in this class raises
 * OnChildChanged itself.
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
    internal sealed partial class CommunicationDevice
        : IDisposable
    {
        public LoroMap LoroMap => _map;
        /// <summary>
        /// UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto are identical here: they store the
        /// new map and dispose the previous one only when it is a different instance.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            var old = _map;
            _map = value;


            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            var old = _map;
            _map = value;


            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public void WriteInto(LoroMap value)
        {
            var old = _map;
            _map = value;


            if (!ReferenceEquals(old, value))
                old.Dispose();
        }
        public CommunicationDevice(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap())
        { }
        /// <summary>
        /// Takes ownership of the given map, which Dispose later disposes. The parent is ignored
        /// because no property exists to connect it to.
        /// </summary>
        public CommunicationDevice(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;


            _linkedDisposables = new();
        }
        public void Connect(IParent parent)
        {

        }
                /// <summary>
                /// Teardown order is linked disposables, then the owned map, then completion of the
                /// field-change stream.
                /// </summary>
                public void Dispose()
        {
            _linkedDisposables.Dispose();

        LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// reusable chooses Clear over Dispose for the container. No child entity receives the
        /// call.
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

        /// <summary>
        /// Forwards to the owner's sink first, then emits the name if a field-change stream has
        /// been created.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Emits Unit for each field-name event, discarding which field changed.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


    }
}
