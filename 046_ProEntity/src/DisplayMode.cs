/*
 * Describes a display mode stored in one LoroMap: a name, a width and height as unsigned integers,
 * a refresh rate as a double and an interlaced flag, each bound to its own key. Map swaps, writes,
 * diffs, connections and disposal are passed to the five properties in a fixed order. Their change
 * reports come back through OnChildChanged into the change sink and WhenFieldChanges. The instance
 * owns its current map and disposes any map it replaces.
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

internal sealed partial class DisplayMode : IDisposable
{
    public LoroMap LoroMap => _map;
    /// <summary>
    /// The old map is disposed only after all five properties have moved to value, and not at all
    /// when value is the map already held.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Name_.UpdateMap(_map);
        Width_.UpdateMap(_map);
        Height_.UpdateMap(_map);
        RefreshRate_.UpdateMap(_map);
        Interlaced_.UpdateMap(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Width_.UpdateMapOnInternalMapUpdate(_map);
        Height_.UpdateMapOnInternalMapUpdate(_map);
        RefreshRate_.UpdateMapOnInternalMapUpdate(_map);
        Interlaced_.UpdateMapOnInternalMapUpdate(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Name_.WriteInto(_map);
        Width_.WriteInto(_map);
        Height_.WriteInto(_map);
        RefreshRate_.WriteInto(_map);
        Interlaced_.WriteInto(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    /// <summary>
    /// The short constructor creates its own empty map, which Dispose later releases. With the long
    /// constructor, the caller's map is taken over in the same way.
    /// </summary>
    public DisplayMode(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }
    public DisplayMode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Width and height are uint, so negative sizes cannot be stored through these properties.
        // A size of 1920 by 1080 fits easily in the range 0 to 4294967295.
        Width_ = new UintObservableProperty("width", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Height_ = new UintObservableProperty("height", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Refresh rate is a double, so fractional rates such as 59.94 can be held.
        RefreshRate_ = new DoubleObservableProperty("refresh_rate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Interlaced_ = new BoolObservableProperty("interlaced", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // These names are what WhenFieldChanges emits: changing the refresh_rate entry surfaces as
        // "RefreshRate".
        Name_.AttachChangeSink(this, "Name");
        Width_.AttachChangeSink(this, "Width");
        Height_.AttachChangeSink(this, "Height");
        RefreshRate_.AttachChangeSink(this, "RefreshRate");
        Interlaced_.AttachChangeSink(this, "Interlaced");
    }
    public void Connect(IParent parent)
    {
        Name_.Connect(parent);
        Width_.Connect(parent);
        Height_.Connect(parent);
        RefreshRate_.Connect(parent);
        Interlaced_.Connect(parent);
    }
    /// <summary>
    /// Teardown order: linked disposables, then the five properties, then the map they are bound
    /// to, then completion of the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Name_.Dispose();
        Width_.Dispose();
        Height_.Dispose();
        RefreshRate_.Dispose();
        Interlaced_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Name_.OnDiff(path, diff);
        Width_.OnDiff(path, diff);
        Height_.OnDiff(path, diff);
        RefreshRate_.OnDiff(path, diff);
        Interlaced_.OnDiff(path, diff);
    }
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    /// <summary>
    /// With reusable true, the composite is cleared and stays open for further use. With false it
    /// is closed, and items added to it later are disposed immediately.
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
    /// <summary>
    /// Notifies the sink before publishing the name. The subject is read with Volatile.Read so a
    /// subject created on another thread is seen, and publishing is skipped while it is null.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public IObservableProperty<string?> Name => Name_;
    public IObservableProperty<uint> Width => Width_;
    public IObservableProperty<uint> Height => Height_;
    public IObservableProperty<double> RefreshRate => RefreshRate_;
    public IObservableProperty<bool> Interlaced => Interlaced_;
}
