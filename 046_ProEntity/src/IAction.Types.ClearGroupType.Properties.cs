/*
 * Keeps the identification of a group-clear entry, a single complex property, bound to its backing
 * LoroMap. The constructor stores the map and hands it to the property. Later swaps through
 * UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto rebind the property to the replacement
 * before the old map is disposed. OnDiff and Connect pass straight through to the property.
 * Property changes come back via OnChildChanged and reach the parent sink first, then
 * WhenFieldChanges.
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
        internal sealed partial class ClearGroupType
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // The replaced map is disposed only after the property has been rebound, and not
                // at all when value is the same object as the current map.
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

            /// <summary>
            /// Builds an empty entry from a fresh LoroMap with no parent. This instance disposes
            /// that map in Dispose.
            /// </summary>
            public ClearGroupType(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            public ClearGroupType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // The property is built on LoroMap, which returns the _map assigned just above.
                Identification_ = new ComplexObservableProperty<ICollectionElementType>("identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = [];
                Identification_.AttachChangeSink(this, "Identification");
            }

            public void Connect(IParent parent)
            {
                Identification_.Connect(parent);
            }

            public void Dispose()
            {
                // Teardown runs in a fixed order: linked disposables, then the property, then the
                // map it reads from, and last the change stream, so subscribers see completion
                // only after everything else is released.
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
                // With reusable set to true, registrations are released but later ones are still
                // held. With it set to false, the composite is closed for good.
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();

                // The property gets the same flag, so a reusable release leaves both levels ready
                // for new registrations.
                Identification_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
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
