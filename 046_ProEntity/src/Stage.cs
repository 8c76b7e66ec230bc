/*
 * Wraps a LoroMap as an entity with no fields of its own: it owns the map and a set of linked
 * disposables, and offers the same lifecycle calls as the field-bearing entities. Most of those
 * calls do nothing beyond swapping or disposing the map.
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
using static Pro.Entity.IStage.Types;

namespace Pro.Entity
{
    internal sealed partial class Stage : IDisposable
    {
        public LoroMap LoroMap => _map;

        /// <summary>
        /// With no children to rebind, only the reference is swapped, and the old map is disposed
        /// if it is a different instance.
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
        /// There is nothing to write, so this behaves exactly like UpdateMap.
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

        public Stage(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap(), default)
        {
        }

        public Stage(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
        {
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
            this._map = values;
            _linkedDisposables = new CompositeDisposable();
        }

        /// <summary>
        /// Connect and OnDiff are empty because there is no child to forward to.
        /// </summary>
        public void Connect(IParent parent)
        {
        }

        /// <summary>
        /// Order: linked disposables, then the owned map, then completion of the field-change
        /// stream.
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
        /// Clear disposes the entries but keeps the composite usable; Dispose closes it, so later
        /// additions are disposed immediately.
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
        /// The sink is always notified; the name is published only if __fieldChanges is non-null.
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
