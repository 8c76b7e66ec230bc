#nullable enable

using System;
using System.Linq;
using Pro.Loro;
using Pro.Entity.Properties;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

using EntityName = System.String;


namespace Pro.Entity;

public partial interface ITestPattern : IDisposable
{
    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPattern.Types.cs
        public Types() { }
#endif

        internal sealed partial class BlendGrid : IDisposable
        {
            /// <summary>
            /// BlendGrid exposes five fields that all read and write one shared map.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds every field to a new backing map and takes ownership of it.
            /// UpdateMapOnInternalMapUpdate and WriteInto use the same swap-then-dispose order and
            /// differ only in which field method they call.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                DrawGrid_.UpdateMap(_map);
                DrawCircles_.UpdateMap(_map);
                DrawLines_.UpdateMap(_map);
                InvertColors_.UpdateMap(_map);
                GridSpacing_.UpdateMap(_map);

                // The old map is disposed only when a different instance arrives, so passing the
                // current map again keeps it alive. All fields are rebound first, so none is left
                // holding the disposed map.
                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                DrawGrid_.UpdateMapOnInternalMapUpdate(_map);
                DrawCircles_.UpdateMapOnInternalMapUpdate(_map);
                DrawLines_.UpdateMapOnInternalMapUpdate(_map);
                InvertColors_.UpdateMapOnInternalMapUpdate(_map);
                GridSpacing_.UpdateMapOnInternalMapUpdate(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                DrawGrid_.WriteInto(_map);
                DrawCircles_.WriteInto(_map);
                DrawLines_.WriteInto(_map);
                InvertColors_.WriteInto(_map);
                GridSpacing_.WriteInto(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// Creates a fresh, empty map, which this instance then owns and disposes.
            /// </summary>
            public BlendGrid(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
            { }
            public BlendGrid(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                // _map must be set before the fields are built, because each constructor below
                // reads it through the LoroMap property.
                _map = values;

                // Map keys are snake_case. The names given to AttachChangeSink below are the C#
                // property names, a separate naming.
                DrawGrid_ = new BoolObservableProperty("draw_grid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                DrawCircles_ = new BoolObservableProperty("draw_circles", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                DrawLines_ = new BoolObservableProperty("draw_lines", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                InvertColors_ = new BoolObservableProperty("invert_colors", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                GridSpacing_ = new DoubleObservableProperty("grid_spacing", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = new CompositeDisposable();
                DrawGrid_.AttachChangeSink(this, nameof(DrawGrid));
                DrawCircles_.AttachChangeSink(this, nameof(DrawCircles));
                DrawLines_.AttachChangeSink(this, nameof(DrawLines));
                InvertColors_.AttachChangeSink(this, nameof(InvertColors));
                GridSpacing_.AttachChangeSink(this, nameof(GridSpacing));
            }

            /// <summary>
            /// Lets a parent be attached after construction, since the constructor parent may be
            /// null.
            /// </summary>
            public void Connect(IParent parent)
            {
                DrawGrid_.Connect(parent);
                DrawCircles_.Connect(parent);
                DrawLines_.Connect(parent);
                InvertColors_.Connect(parent);
                GridSpacing_.Connect(parent);
            }

            /// <summary>
            /// Linked disposables go first, then the fields, then the map they read. Field-change
            /// subscribers are completed last. The map disposed here is whichever one is current,
            /// whether this instance created it or it was passed in.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                DrawGrid_.Dispose();
                DrawCircles_.Dispose();
                DrawLines_.Dispose();
                InvertColors_.Dispose();
                GridSpacing_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Every field receives the same path and diff, in declaration order.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                DrawGrid_.OnDiff(path, diff);
                DrawCircles_.OnDiff(path, diff);
                DrawLines_.OnDiff(path, diff);
                InvertColors_.OnDiff(path, diff);
                GridSpacing_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Clear disposes the registered items but keeps the collection open for later
            /// registrations. Dispose also closes it, so anything registered afterwards is disposed
            /// at once.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();
            }

            public void AttachChangeSink(IChangeSink sink, string name) =>
                __changeSink.Attach(sink, name);

            /// <summary>
            /// The sink is notified before the field name is published. Volatile.Read takes one
            /// snapshot of the subject field, and when that is null the name is not published.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<EntityName> WhenFieldChanges =>
                FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Emits one Unit per changed field, so a change touching two fields produces two
            /// notifications.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);


            public IObservableProperty<bool> DrawGrid => DrawGrid_;
            public IObservableProperty<bool> DrawCircles => DrawCircles_;
            public IObservableProperty<bool> DrawLines => DrawLines_;
            public IObservableProperty<bool> InvertColors => InvertColors_;
            public IObservableProperty<double> GridSpacing => GridSpacing_;
        }

        internal sealed partial class CustomColor : IDisposable
        {
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Same rule as BlendGrid.UpdateMap: the field is rebound first, and the old map is
            /// disposed only if it is a different instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Color_.UpdateMap(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Color_.UpdateMapOnInternalMapUpdate(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Color_.WriteInto(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// Creates a fresh, empty map, which this instance then owns and disposes.
            /// </summary>
            public CustomColor(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
            { }
            /// <summary>
            /// _map is set before Color_ is built, because that constructor reads it through
            /// LoroMap.
            /// </summary>
            public CustomColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // The color is written with ColorExtension.Serialize and read back with
                // ColorExtension.Deserialize.
                Color_ = new AtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = new CompositeDisposable();
                Color_.AttachChangeSink(this, nameof(Color));
            }

            public void Connect(IParent parent)
            {
                Color_.Connect(parent);
            }

            /// <summary>
            /// Disposal order matches BlendGrid: linked disposables, then the field, then the map,
            /// then subscriber completion.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Color_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Color_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            /// <summary>
            /// Clear keeps the collection reusable, while Dispose closes it for good.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();
            }

            public void AttachChangeSink(IChangeSink sink, string name) =>
                __changeSink.Attach(sink, name);

            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<EntityName> WhenFieldChanges =>
                FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);


            public IObservableProperty<Color> Color => Color_;
        }

        internal sealed partial class IntensityColor : IDisposable
        {
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Same rule as BlendGrid.UpdateMap: the field is rebound first, and the old map is
            /// disposed only if it is a different instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Intensity_.UpdateMap(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Intensity_.UpdateMapOnInternalMapUpdate(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }
            public void WriteInto(LoroMap value)
            {
                var oldMap = _map;
                _map = value;
                Intensity_.WriteInto(_map);

                if (! ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// Creates a fresh, empty map, which this instance then owns and disposes.
            /// </summary>
            public IntensityColor(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
            { }
            /// <summary>
            /// _map is set before Intensity_ is built, because that constructor reads it through
            /// LoroMap.
            /// </summary>
            public IntensityColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                Intensity_ = new DoubleObservableProperty("intensity", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = new CompositeDisposable();
                Intensity_.AttachChangeSink(this, nameof(Intensity));
            }

            public void Connect(IParent parent)
            {
                Intensity_.Connect(parent);
            }

            /// <summary>
            /// Disposal order matches BlendGrid: linked disposables, then the field, then the map,
            /// then subscriber completion.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Intensity_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Intensity_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable) =>
                LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();
            }

            public void AttachChangeSink(IChangeSink sink, string name) =>
                __changeSink.Attach(sink, name);

            /// <summary>
            /// The sink is notified first. The name is published only when the snapshot of the
            /// subject field is not null.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<EntityName> WhenFieldChanges =>
                FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens =>
                WhenFieldChanges.Select(_ => Unit.Default);


            public IObservableProperty<double> Intensity => Intensity_;
        }
    }
}
