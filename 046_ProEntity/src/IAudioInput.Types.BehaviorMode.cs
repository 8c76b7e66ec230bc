/*
 * Holds an audio input's behavior mode in a Loro map whose single child, "Mode", is an optional
 * union property that uses ModeFactory to turn the map's tag into a variant object. Map swaps,
 * diffs, connection and release calls on this object are each passed straight to that child. This
 * object is attached to the child as its change sink under the name "Mode". OnChildChanged
 * notifies the sink attached above and publishes the name on WhenFieldChanges. Dispose releases
 * linked disposables, then the child, then the map, and last ends the field-change stream.
 */
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        internal sealed partial class BehaviorMode : System.IDisposable
        {
            /// <summary>
            /// The map now backing this object; only the three swap methods below replace it.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap => _map;

            /// <summary>
            /// The child is moved to the new map before the old one is disposed. Passing the map
            /// already held skips disposal, which would otherwise leave both this object and the
            /// child on a disposed map.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Mode_.UpdateMap(_map);

                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same swap as UpdateMap, but the child is told through its internal-update path
            /// instead.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Mode_.UpdateMapOnInternalMapUpdate(_map);

                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            /// <summary>
            /// Same swap again, with the child asked to write its state into the new map.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Mode_.WriteInto(_map);

                if (oldMap != value)
                {
                    oldMap.Dispose();
                }
            }

            public BehaviorMode(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new global::Pro.Loro.LoroMap())
            {

            }

            public BehaviorMode(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // The child keeps its data under the key "Mode" in this object's map and sends
                // errors to the factory's ErrorReporter.
                Mode_ = new global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode>("Mode", LoroMap, new IAudioInput.Types.IBehaviorMode.Types.ModeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new global::System.Reactive.Disposables.CompositeDisposable();
                // Attached after the composite exists, with this object as sink and "Mode" as the
                // name.
                Mode_.AttachChangeSink(this, "Mode");
            }

            public void Connect(Pro.Entity.IParent parent)
            {
                Mode_.Connect(parent);
            }

            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Mode_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
            {
                Mode_.OnDiff(path, diff);
            }

            public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear disposes the registered items but leaves the composite usable for new
                // ones. Dispose also closes it, so Rx disposes anything added afterwards at once.
                // The child is released with the same flag in both cases.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }
                Mode_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // The subject field may be null, and then only the sink hears of the change;
                // Volatile.Read takes a fresh read of it.
                global::System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => global::System.Reactive.Unit.Default);
            /// <summary>
            /// Hands out the child itself, typed through its complex-property interface.
            /// </summary>
            public global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode> Mode => Mode_;
        }
    }

}
