/*
 * Wraps a LoroMap as an entity that has no fields of its own. It owns the map, swaps it on request
 * and disposes it at the end, while Connect and OnDiff accept their arguments and do nothing.
 * Change reporting still goes through the shared sink and field-change stream, but no member of
 * this class calls OnChildChanged.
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
    internal sealed partial class CommunicationCommand
        : IDisposable
    {
        public LoroMap LoroMap => _map;
        /// <summary>
        /// All three map methods behave identically here. Each stores the new map and disposes the
        /// old one unless the same instance was passed in, because disposing it then would kill the
        /// live map.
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
        public CommunicationCommand(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap())
        { }
        /// <summary>
        /// The map passed in is owned from this point and disposed in Dispose. The parent argument
        /// goes unused because there are no properties to receive it.
        /// </summary>
        public CommunicationCommand(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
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
                /// Disposes the linked disposables, then the owned map, and then completes the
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
        /// reusable selects Clear instead of Dispose on the linked-disposable container. With no
        /// nested entities, there is nothing further to pass the call to.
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
        /// Notifies the owner's sink, then publishes the name to the field-change stream if one
        /// exists.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Maps every field name to Unit, so subscribers see only that a change happened.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


    }
}
