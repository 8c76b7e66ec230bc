/*
 * Holds the output part of a test pattern's render settings as six typed observable properties (x,
 * y, width, height, name and frame rate), each created with its own key and the one LoroMap this
 * object keeps. Map swaps, incoming diffs, parent connection and disposal are passed to all six
 * properties in the same fixed order. The object registers itself as each property's change sink,
 * and OnChildChanged forwards a change both to the sink attached to this object and to the
 * field-name stream.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Threading;
using Pro.Common;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ITestPatternRenderSettings : IDisposable
{
    partial class Types 
    {
        internal sealed partial class Output : IDisposable
        {
            public LoroMap LoroMap => _map;
            public void UpdateMap(LoroMap value)
            {
                // The old map is kept so it can be disposed once all six properties point at the
                // new one; if the same map is passed in again it is not disposed, because it is
                // still in use.
                LoroMap original = _map;
                _map = value;
                X_.UpdateMap(_map);
                Y_.UpdateMap(_map);
                Width_.UpdateMap(_map);
                Height_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                FrameRate_.UpdateMap(_map);
                
                if (original != value)
                    original.Dispose();
            }
            /// <summary>
            /// Same swap and release as UpdateMap, but each property gets its
            /// UpdateMapOnInternalMapUpdate call instead.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;
                X_.UpdateMapOnInternalMapUpdate(_map);
                Y_.UpdateMapOnInternalMapUpdate(_map);
                Width_.UpdateMapOnInternalMapUpdate(_map);
                Height_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                FrameRate_.UpdateMapOnInternalMapUpdate(_map);
                
                if (original != value)
                    original.Dispose();
            }
            /// <summary>
            /// Same swap and release again, with each property asked to WriteInto the new map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;
                X_.WriteInto(_map);
                Y_.WriteInto(_map);
                Width_.WriteInto(_map);
                Height_.WriteInto(_map);
                Name_.WriteInto(_map);
                FrameRate_.WriteInto(_map);
                
                if (original != value)
                    original.Dispose();
            }
            /// <summary>
            /// Starts from a new empty LoroMap, which this object then owns and disposes in
            /// Dispose.
            /// </summary>
            public Output(ValuesFactory valuesFactory, IEntityScheduler scheduler) : 
                this(valuesFactory, scheduler, values: new LoroMap())
            {
            }
            public Output(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map must be set before the properties are built, since each one is handed the
                // LoroMap getter's current value.
                _map = values;
                X_ = new IntObservableProperty("x", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Y_ = new IntObservableProperty("y", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Width_ = new IntObservableProperty("width", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Height_ = new IntObservableProperty("height", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Name_  = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                FrameRate_ = new DoubleObservableProperty("frame_rate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // Each property reports under the public member name, not its map key, so a frame
                // rate change is named "FrameRate" rather than "frame_rate".
                X_.AttachChangeSink(this, nameof(X));
                Y_.AttachChangeSink(this, nameof(Y));
                Width_.AttachChangeSink(this, nameof(Width));
                Height_.AttachChangeSink(this, nameof(Height));
                Name_.AttachChangeSink(this, nameof(Name));
                FrameRate_.AttachChangeSink(this, nameof(FrameRate));
            }
            public void Connect(IParent parent)
            {
                X_.Connect(parent);
                Y_.Connect(parent);
                Width_.Connect(parent);
                Height_.Connect(parent);
                Name_.Connect(parent);
                FrameRate_.Connect(parent);
            }
            
            public void Dispose()
            {
                // Linked disposables go first, then the properties, then the map they were bound
                // to; the field-change stream is completed last.
                _linkedDisposables.Dispose();
                X_.Dispose();
                Y_.Dispose();
                Width_.Dispose();
                Height_.Dispose();
                Name_.Dispose();
                FrameRate_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                // Every property gets the same path and diff.
                X_.OnDiff(path, diff);
                Y_.OnDiff(path, diff);
                Width_.OnDiff(path, diff);
                Height_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                FrameRate_.OnDiff(path, diff);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
                // CompositeDisposable.Clear disposes the current entries but keeps the composite
                // usable for later registrations; Dispose also marks it disposed, so anything
                // added afterwards is disposed at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                    return;
                }
                _linkedDisposables.Dispose();
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }
            public void OnChildChanged(string name)
            {
                // The attached sink is notified before the stream; if no field-change stream has
                // been created yet, the null check means nothing is emitted.
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            /// <summary>
            /// Drops the field name, giving one Unit per field change.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            /// <summary>
            /// Read-only views of the properties, typed as IObservableProperty so callers see the
            /// interface and not the concrete property classes.
            /// </summary>
            public IObservableProperty<int> X => X_;
            public IObservableProperty<int> Y => Y_;
            public IObservableProperty<int> Width => Width_;
            public IObservableProperty<int> Height => Height_;
            public IObservableProperty<string> Name => Name_;
            public IObservableProperty<double> FrameRate => FrameRate_;
        }
    }
}
public partial interface ITestPatternState : IDisposable
{
    partial class Types 
    {
    }
}
