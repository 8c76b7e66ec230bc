/*
 * Wraps a LoroMap as an entity that declares no fields: it owns the map and a composite of linked
 * disposables and exposes the usual lifecycle calls. Rebinding only swaps the map, and parent
 * connection and diff routing have nothing to reach.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Reactive;
using System.Threading;
using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity;
using System;
using static Pro.Entity.ITemplate.Types;

namespace Pro.Entity
{
    internal sealed partial class Template : IDisposable
    {
        public LoroMap LoroMap => _map;

        /// <summary>
        /// Only the reference changes; the previous map is disposed unless the same instance was
        /// passed back in.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        /// <summary>
        /// With nothing to write, WriteInto simply adopts value as the map, exactly like UpdateMap.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        public Template(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap(), default)
        {
        }

        public Template(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
        {
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
            this._map = values;
            _linkedDisposables = new CompositeDisposable();
        }

        /// <summary>
        /// Connect and OnDiff do nothing because no child exists to receive them.
        /// </summary>
        public void Connect(IParent parent)
        {
        }

        /// <summary>
        /// Linked disposables go first, then the map, and last the field-change stream is
        /// completed.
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
        /// Clear disposes the registered items and keeps accepting new ones; Dispose closes the
        /// composite for good.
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
        /// The sink hears of the change first; a null stream reference means the name is not
        /// emitted.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    }
}
