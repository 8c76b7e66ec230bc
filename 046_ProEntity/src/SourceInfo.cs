/*
 * Holds a single optional union field, SourceType, stored under the "SourceType" key of a LoroMap.
 * The object relays its lifecycle to that child: map rebinding, writing, connecting, diff routing,
 * release of linked disposables and disposal. The child reports changes through OnChildChanged,
 * which notifies the attached sink and publishes the reported name on WhenFieldChanges. The
 * current map is replaced by the rebinding calls and disposed only when the replacement is a
 * different instance.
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
using static Pro.Entity.ISourceInfo.Types;

namespace Pro.Entity
{
    internal sealed partial class SourceInfo : IDisposable
    {
        public LoroMap LoroMap => _map;

        /// <summary>
        /// The child is rebound before the old map is disposed; passing the map already in use
        /// leaves it alive.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            SourceType_.UpdateMap(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            SourceType_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        /// <summary>
        /// The child writes its value into the new map, which then becomes this object's map.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            SourceType_.WriteInto(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        public SourceInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap(), default)
        {
        }

        public SourceInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
        {
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
            this._map = values;
            // The union value is built through a SourceTypeFactory sharing this object's values
            // factory and scheduler. Unlike Slide's fields, the map key here matches the
            // PascalCase change name.
            SourceType_ = new OptionalUnionObservableProperty<ISourceType>("SourceType", LoroMap, new SourceTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
            _linkedDisposables = new CompositeDisposable();

            SourceType_.AttachChangeSink(this, "SourceType");
        }

        public void Connect(IParent parent)
        {
            SourceType_.Connect(parent);
        }

        /// <summary>
        /// Order: linked disposables, the child, the map, and last completion of the field-change
        /// stream.
        /// </summary>
        public void Dispose()
        {
            _linkedDisposables.Dispose();
            SourceType_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            SourceType_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// The union child is also told to release its linked disposables, with the same reusable
        /// flag.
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
            SourceType_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }
        /// <summary>
        /// When __fieldChanges is null the name is dropped, but the sink is still notified.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

        public IComplexObservableProperty<ISourceType> SourceType => SourceType_;
    }
}
