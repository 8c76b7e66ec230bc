/*
 * Holds one optional union value, the capture action, in a LoroMap and keeps it in step as the map
 * is replaced, written or diffed. The union property is given a CaptureActionFactory built from
 * the same values factory and scheduler as this instance. Each of the three rebinding methods
 * stores the new map, forwards it, and then disposes the previous map when it differs. Changes
 * from the union flow through OnChildChanged to the parent sink and then to WhenFieldChanges.
 * Dispose releases the linked disposables, the union, the map and the change stream.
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
        internal sealed partial class CaptureType
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // The order matters here. The map is swapped before it is forwarded, and the old
                // map is disposed only afterwards. It is never disposed when the caller passes the
                // current map back.
                LoroMap oldMap = _map;
                _map = value;

                CaptureAction_.UpdateMap(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap oldMap = _map;
                _map = value;

                CaptureAction_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;

                CaptureAction_.WriteInto(_map);

                if (!ReferenceEquals(original, value))
                    original.Dispose();
            }

            public CaptureType(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            public CaptureType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // This property is keyed "CaptureAction", unlike the snake_case keys of the plain
                // fields in the sibling types. The change name attached below is the same string.
                CaptureAction_ = new OptionalUnionObservableProperty<IAction.Types.ICaptureType.Types.ICaptureAction>("CaptureAction", LoroMap, new IAction.Types.ICaptureType.Types.CaptureActionFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = [];
                CaptureAction_.AttachChangeSink(this, "CaptureAction");
            }

            public void Connect(IParent parent)
            {
                CaptureAction_.Connect(parent);
            }

            public void Dispose()
            {
                _linkedDisposables.Dispose();
                CaptureAction_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                CaptureAction_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();

                // The same reusable flag is forwarded, so the union property releases its own
                // linked disposables in the same mode.
                CaptureAction_.ReleaseLinkedDisposables(reusable);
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
            /// <summary>
            /// The union is exposed through IComplexObservableProperty, the same interface the
            /// sibling types use for their complex properties.
            /// </summary>
            public IComplexObservableProperty<IAction.Types.ICaptureType.Types.ICaptureAction> CaptureAction => CaptureAction_;
            private readonly CompositeDisposable _linkedDisposables;
            private ChangeSinkLink __changeSink;
            private Subject<string>? __fieldChanges;
        }
    }
}
