/*
 * Models one edge-blend screen as five observable properties (uuid, gamma, mode, radius,
 * intensity) that all read from one shared LoroMap. UpdateMap, UpdateMapOnInternalMapUpdate and
 * WriteInto each point every property at a new map and then dispose the old map. OnDiff passes
 * incoming diffs to every property. Each property reports its changes back through OnChildChanged,
 * which notifies any attached parent sink and emits the field's name on WhenFieldChanges.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IEdgeBlend : IDisposable
{
    public partial class Types
    {
        internal sealed partial class Screen : IDisposable
        {
            /// <summary>
            /// Returns the current map, so a reference read before a swap can point to a map that
            /// the swap has since disposed.
            /// </summary>
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // The old map is disposed only after every property has moved to the new one, and
                // it is skipped when the same instance is passed in, so passing the current map
                // back does not dispose it.
                LoroMap old = _map;
                _map = value;
                Uuid_.UpdateMap(_map);
                Gamma_.UpdateMap(_map);
                Mode_.UpdateMap(_map);
                Radius_.UpdateMap(_map);
                Intensity_.UpdateMap(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }

            /// <summary>
            /// Runs the same swap-and-dispose sequence as UpdateMap and differs only in which
            /// per-property method it calls.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap old = _map;
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Gamma_.UpdateMapOnInternalMapUpdate(_map);
                Mode_.UpdateMapOnInternalMapUpdate(_map);
                Radius_.UpdateMapOnInternalMapUpdate(_map);
                Intensity_.UpdateMapOnInternalMapUpdate(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }

            /// <summary>
            /// Calls each property's WriteInto with the new map, then disposes the previous map
            /// unless it is the same instance.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap old = _map;
                _map = value;
                Uuid_.WriteInto(_map);
                Gamma_.WriteInto(_map);
                Mode_.WriteInto(_map);
                Radius_.WriteInto(_map);
                Intensity_.WriteInto(_map);
                if (!ReferenceEquals(old, value))
                {
                    old.Dispose();
                }
            }

            /// <summary>
            /// Starts from a fresh empty LoroMap with no parent.
            /// </summary>
            public Screen(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap())
            {
            }

            public Screen(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
#pragma warning disable CS9262
                _map = values;
#pragma warning restore CS9262

                // Each property works on its own key in the shared map and reports errors through
                // the factory's ErrorReporter.
                Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                Gamma_ = new DoubleObservableProperty("gamma", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                Mode_ = new EnumObservableProperty<IEdgeBlend.Types.Mode>("mode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                Radius_ = new DoubleObservableProperty("radius", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                Intensity_ = new DoubleObservableProperty("intensity", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = new CompositeDisposable();
                // Each property gets this screen as its change sink under a PascalCase name, and
                // that name is the string OnChildChanged later emits.
                Uuid_.AttachChangeSink(this, "Uuid");
                Gamma_.AttachChangeSink(this, "Gamma");
                Mode_.AttachChangeSink(this, "Mode");
                Radius_.AttachChangeSink(this, "Radius");
                Intensity_.AttachChangeSink(this, "Intensity");
            }

            public void Connect(IParent parent)
            {
                // Hands the parent to every property, for a screen that was built without one.
                Uuid_.Connect(parent);
                Gamma_.Connect(parent);
                Mode_.Connect(parent);
                Radius_.Connect(parent);
                Intensity_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables go first, then the properties, then the map they used, and
                // the field-change stream completes last.
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                Gamma_.Dispose();
                Mode_.Dispose();
                Radius_.Dispose();
                Intensity_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                // No filtering happens here, so all five properties see every path and diff.
                Uuid_.OnDiff(path, diff);
                Gamma_.OnDiff(path, diff);
                Mode_.OnDiff(path, diff);
                Radius_.OnDiff(path, diff);
                Intensity_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Rx CompositeDisposable.Clear disposes the held items and keeps the composite
                // usable. Dispose instead leaves it disposed, so anything registered later is
                // disposed at once.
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

            public void OnChildChanged(string name)
            {
                // Volatile.Read picks up a field-change stream created on another thread. A null
                // value means nobody has subscribed yet, so nothing is emitted; for example, a
                // Gamma change then only notifies the sink.
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            /// <summary>
            /// Drops the names, so one Unit arrives per field change.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<Guid> Uuid => Uuid_;

            public IObservableProperty<double> Gamma => Gamma_;

            public IObservableProperty<IEdgeBlend.Types.Mode> Mode => Mode_;

            public IObservableProperty<double> Radius => Radius_;

            public IObservableProperty<double> Intensity => Intensity_;
        }
    }
}
