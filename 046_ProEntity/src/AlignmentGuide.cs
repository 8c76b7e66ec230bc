/*
 * Binds three observable properties, a Guid, an orientation enum and a double, to one LoroMap and
 * keeps all three reading the same map. Map swaps, diffs, Connect and Dispose are passed to the
 * properties in one fixed order: Uuid, Orientation, Location. Each property is given this object
 * and a field name as its change sink. OnChildChanged passes a change both to the sink attached to
 * this object and to the field-change stream.
 */
namespace Pro.Entity;

internal sealed partial class AlignmentGuide : System.IDisposable
{
    private readonly ValuesFactory _valuesFactory;
    private readonly Pro.Loro.IEntityScheduler _scheduler;
    private Pro.Loro.LoroMap _map;
    public Pro.Loro.LoroMap LoroMap => _map;
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        // The new map is stored and every property re-pointed before the old map is disposed, so
        // no property is left reading a disposed map. When the caller passes the map already held,
        // the reference check skips disposal and the live map survives.
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Orientation_.UpdateMap(_map);
        Location_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Same store, re-point, then dispose sequence as UpdateMap, but each property gets its
    /// UpdateMapOnInternalMapUpdate call instead.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Orientation_.UpdateMapOnInternalMapUpdate(_map);
        Location_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Also swaps maps the same way, but calls WriteInto on each property with the new map, in the
    /// same order.
    /// </summary>
    public void WriteInto(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Orientation_.WriteInto(_map);
        Location_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Starts from a fresh empty LoroMap and no parent; this object then owns that map and disposes
    /// it in Dispose.
    /// </summary>
    public AlignmentGuide(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
    public AlignmentGuide(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // _map has to be set before the properties are built, because each one receives it through
        // the LoroMap getter.
        _map = values;
        Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Orientation_ = new Pro.Entity.Properties.EnumObservableProperty<IAlignmentGuide.Types.GuidelineOrientation>("orientation", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Location_ = new Pro.Entity.Properties.DoubleObservableProperty("location", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Sinks are attached only after all three properties and the linked-disposable set exist.
        Uuid_.AttachChangeSink(this, "Uuid");
        Orientation_.AttachChangeSink(this, "Orientation");
        Location_.AttachChangeSink(this, "Location");
    }

    public void Connect(Pro.Entity.IParent parent)
    {
        Uuid_.Connect(parent);
        Orientation_.Connect(parent);
        Location_.Connect(parent);
    }

    public void Dispose()
    {
        // Teardown order: linked disposables, then the properties, then the map they read, and
        // last the field-change stream, so subscribers are completed after everything else is
        // released.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Orientation_.Dispose();
        Location_.Dispose();
        LoroMap.Dispose();
        Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Orientation_.OnDiff(path, diff);
        Location_.OnDiff(path, diff);
    }

    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
    {
        return Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear disposes the registered items and leaves the composite open for new registrations.
        // Dispose also disposes them, and in Rx any later Add to a disposed composite disposes its
        // item at once.
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
    }

    public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The change stream is read with a volatile read, and the null check means no name is
        // pushed when that stream holds nothing.
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Each field name is mapped to Unit, so subscribers learn that something changed but not which
    /// field.
    /// </summary>
    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);
    public Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
    public Pro.Entity.Properties.IObservableProperty<IAlignmentGuide.Types.GuidelineOrientation> Orientation => Orientation_;
    public Pro.Entity.Properties.IObservableProperty<double> Location => Location_;
}
