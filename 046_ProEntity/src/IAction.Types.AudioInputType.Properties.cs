/*
 * Binds five fields of an audio input entry to one LoroMap: an integer index, two boolean override
 * flags, a complex behaviour mode and a double volume. Each rebinding method stores the new map,
 * passes it to all five properties in declaration order, and then disposes the replaced map unless
 * it is the same instance. OnDiff and Connect fan out to every property. Each property's change
 * comes back through OnChildChanged to the parent sink and to WhenFieldChanges. The instance owns
 * its map: Dispose releases the linked disposables, the properties and the map, and then completes
 * the field-change stream.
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
        internal sealed partial class AudioInputType
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // _map is swapped before the child calls, so each property sees the new map. The
                // old map is disposed only afterwards, which keeps it alive while the children
                // move off it. If the current map is passed in again, it is not disposed.
                LoroMap oldMap = _map;
                _map = value;

                Index_.UpdateMap(_map);
                OverrideMode_.UpdateMap(_map);
                BehaviorMode_.UpdateMap(_map);
                OverrideVolume_.UpdateMap(_map);
                Volume_.UpdateMap(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap oldMap = _map;
                _map = value;

                Index_.UpdateMapOnInternalMapUpdate(_map);
                OverrideMode_.UpdateMapOnInternalMapUpdate(_map);
                BehaviorMode_.UpdateMapOnInternalMapUpdate(_map);
                OverrideVolume_.UpdateMapOnInternalMapUpdate(_map);
                Volume_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// WriteInto keeps the same swap-then-dispose order as UpdateMap, but calls WriteInto
            /// on each property instead of UpdateMap.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;

                Index_.WriteInto(_map);
                OverrideMode_.WriteInto(_map);
                BehaviorMode_.WriteInto(_map);
                OverrideVolume_.WriteInto(_map);
                Volume_.WriteInto(_map);

                if (!ReferenceEquals(original, value))
                    original.Dispose();
            }

            /// <summary>
            /// The short constructor starts from an empty LoroMap and no parent. This instance then
            /// owns that map and disposes it in Dispose.
            /// </summary>
            public AudioInputType(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            public AudioInputType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // The storage keys are snake_case, such as "index" and "override_mode". The change
                // names passed to AttachChangeSink below are the PascalCase property names, so a
                // volume edit emits "Volume".
                Index_ = new IntObservableProperty("index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                OverrideMode_ = new BoolObservableProperty("override_mode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                BehaviorMode_ = new ComplexObservableProperty<IAudioInput.Types.IBehaviorMode>("behavior_mode", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                OverrideVolume_ = new BoolObservableProperty("override_volume", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Volume_ = new DoubleObservableProperty("volume", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = [];
                Index_.AttachChangeSink(this, "Index");
                OverrideMode_.AttachChangeSink(this, "OverrideMode");
                BehaviorMode_.AttachChangeSink(this, "BehaviorMode");
                OverrideVolume_.AttachChangeSink(this, "OverrideVolume");
                Volume_.AttachChangeSink(this, "Volume");
            }

            public void Connect(IParent parent)
            {
                Index_.Connect(parent);
                OverrideMode_.Connect(parent);
                BehaviorMode_.Connect(parent);
                OverrideVolume_.Connect(parent);
                Volume_.Connect(parent);
            }

            public void Dispose()
            {
                // The linked disposables go first, and the map is disposed only after every
                // property, so no property is shut down while its map is already gone. The
                // field-change stream is completed last.
                _linkedDisposables.Dispose();
                Index_.Dispose();
                OverrideMode_.Dispose();
                BehaviorMode_.Dispose();
                OverrideVolume_.Dispose();
                Volume_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Index_.OnDiff(path, diff);
                OverrideMode_.OnDiff(path, diff);
                BehaviorMode_.OnDiff(path, diff);
                OverrideVolume_.OnDiff(path, diff);
                Volume_.OnDiff(path, diff);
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

                // Only BehaviorMode_ receives the release call. The int, bool and double
                // properties are not forwarded to.
                BehaviorMode_.ReleaseLinkedDisposables(reusable);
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
            /// <summary>
            /// WhenChangeHappens drops the field name and emits Unit.Default once per field change.
            /// For example, one Volume change yields one Unit.
            /// </summary>
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select((string _) => System.Reactive.Unit.Default);
            public IObservableProperty<int> Index => Index_;
            public IObservableProperty<bool> OverrideMode => OverrideMode_;
            public IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode => BehaviorMode_;
            public IObservableProperty<bool> OverrideVolume => OverrideVolume_;
            public IObservableProperty<double> Volume => Volume_;
            private readonly CompositeDisposable _linkedDisposables;
            private ChangeSinkLink __changeSink;
            private Subject<string>? __fieldChanges;
        }
    }
}
