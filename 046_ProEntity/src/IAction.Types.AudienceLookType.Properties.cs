/*
 * Wraps a LoroMap that holds one identification value and keeps one child property,
 * Identification_, bound to it. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto each store
 * the new map first, hand it to the child, and then dispose the map they replaced. The child
 * reports changes back through OnChildChanged, which notifies the attached parent sink and emits
 * the field name on WhenFieldChanges. Diffs and parent connections pass straight down to the
 * child. Dispose releases the linked disposables, the child, the map and the change stream, in
 * that order.
 */
using System.Runtime.CompilerServices;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
    public partial class Types
    {
        internal sealed partial class AudienceLookType
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // The old map is kept so it can be disposed after the child is rebound. The
                // ReferenceEquals guard stops a call with the current map from disposing the map
                // that is still in use.
                LoroMap oldMap = _map;
                _map = value;

                Identification_.UpdateMap(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap oldMap = _map;
                _map = value;

                Identification_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;

                Identification_.WriteInto(_map);

                if (!ReferenceEquals(original, value))
                    original.Dispose();
            }

            public AudienceLookType(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            public AudienceLookType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // LoroMap reads _map, so _map must be assigned above before the child is built
                // against it.
                Identification_ = new ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = [];
                // The child reports changes under the name "Identification", and that is the
                // string WhenFieldChanges emits for it.
                Identification_.AttachChangeSink(this, "Identification");
            }

            public void Connect(IParent parent)
            {
                Identification_.Connect(parent);
            }

            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Identification_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Identification_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear disposes the held items but leaves the composite usable for new
                // registrations. Dispose also marks the composite as disposed, so anything
                // registered later is disposed at once.
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();

                Identification_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // The parent sink is notified before local subscribers. The subject is read with
                // Volatile.Read and skipped when it is null, so nothing is emitted if no subject
                // exists yet.
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select((string _) => System.Reactive.Unit.Default);
            public IComplexObservableProperty<ICollectionElementType> Identification => Identification_;
            private readonly CompositeDisposable _linkedDisposables;
            private ChangeSinkLink __changeSink;
            private Subject<string>? __fieldChanges;
        }
    }
}
