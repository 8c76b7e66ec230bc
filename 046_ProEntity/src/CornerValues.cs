/*
 * Holds four corner points in one LoroMap, each as an atomic property under top_left, top_right,
 * bottom_left and bottom_right, serialized through PointExtension. Every map-level operation goes
 * to all four properties in the same fixed order. Each property reports changes back by name into
 * OnChildChanged, which drives the change sink and WhenFieldChanges. The instance owns its map: a
 * swap disposes the replaced map, and Dispose disposes the current one.
 */
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Pro.Entity;

internal sealed partial class CornerValues : IDisposable
{
    public LoroMap LoroMap => _map;
    /// <summary>
    /// All four properties are rebound before the old map is disposed. If value is the map already
    /// held, nothing is disposed and the properties just get the same map again.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        TopLeft_.UpdateMap(_map);
        TopRight_.UpdateMap(_map);
        BottomLeft_.UpdateMap(_map);
        BottomRight_.UpdateMap(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        TopLeft_.UpdateMapOnInternalMapUpdate(_map);
        TopRight_.UpdateMapOnInternalMapUpdate(_map);
        BottomLeft_.UpdateMapOnInternalMapUpdate(_map);
        BottomRight_.UpdateMapOnInternalMapUpdate(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    /// <summary>
    /// Points _map at the target and calls WriteInto on each property with it. The previous map is
    /// then disposed unless it is the same instance as value.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        TopLeft_.WriteInto(_map);
        TopRight_.WriteInto(_map);
        BottomLeft_.WriteInto(_map);
        BottomRight_.WriteInto(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    /// <summary>
    /// Creates a fresh empty LoroMap, which this instance then owns and disposes in Dispose.
    /// </summary>
    public CornerValues(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }
    public CornerValues(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        TopLeft_ = new AtomicObservableProperty<IGraphics.Types.Point>("top_left", LoroMap, IGraphics.Types.PointExtension.Deserialize, IGraphics.Types.PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        TopRight_ = new AtomicObservableProperty<IGraphics.Types.Point>("top_right", LoroMap, IGraphics.Types.PointExtension.Deserialize, IGraphics.Types.PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        BottomLeft_ = new AtomicObservableProperty<IGraphics.Types.Point>("bottom_left", LoroMap, IGraphics.Types.PointExtension.Deserialize, IGraphics.Types.PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        BottomRight_ = new AtomicObservableProperty<IGraphics.Types.Point>("bottom_right", LoroMap, IGraphics.Types.PointExtension.Deserialize, IGraphics.Types.PointExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // These names, not the map keys, are what WhenFieldChanges emits: an edit to the top_left
        // entry surfaces as "TopLeft".
        TopLeft_.AttachChangeSink(this, "TopLeft");
        TopRight_.AttachChangeSink(this, "TopRight");
        BottomLeft_.AttachChangeSink(this, "BottomLeft");
        BottomRight_.AttachChangeSink(this, "BottomRight");
    }
    public void Connect(IParent parent)
    {
        TopLeft_.Connect(parent);
        TopRight_.Connect(parent);
        BottomLeft_.Connect(parent);
        BottomRight_.Connect(parent);
    }
    /// <summary>
    /// Linked disposables go first, then the properties, then the map they were bound to. The
    /// field-change stream is completed last, so observers see completion only after teardown.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        TopLeft_.Dispose();
        TopRight_.Dispose();
        BottomLeft_.Dispose();
        BottomRight_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }
    /// <summary>
    /// Every property receives the same path and diff. No routing happens here, so deciding which
    /// corner a diff concerns is left to each property.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        TopLeft_.OnDiff(path, diff);
        TopRight_.OnDiff(path, diff);
        BottomLeft_.OnDiff(path, diff);
        BottomRight_.OnDiff(path, diff);
    }
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    /// <summary>
    /// With reusable true, Clear disposes the registered items but keeps the composite open for new
    /// ones. Otherwise Dispose closes it, and anything added to it later is disposed straight away.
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
    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public IObservableProperty<IGraphics.Types.Point> TopLeft => TopLeft_;
    public IObservableProperty<IGraphics.Types.Point> TopRight => TopRight_;
    public IObservableProperty<IGraphics.Types.Point> BottomLeft => BottomLeft_;
    public IObservableProperty<IGraphics.Types.Point> BottomRight => BottomRight_;
}
