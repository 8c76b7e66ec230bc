/*
 * Holds a LoroMap for an entity with no properties of its own, yet keeps the same lifecycle
 * surface as its sibling entities. Map swaps only store the new map and dispose the old one.
 * OnDiff and Connect do nothing. Dispose releases the linked disposables, then the map, then
 * completes the field-change stream.
 */
namespace Pro.Entity;

internal sealed partial class Audio : System.IDisposable
{
    private readonly ValuesFactory _valuesFactory;
    private readonly Pro.Loro.IEntityScheduler _scheduler;
    private Pro.Loro.LoroMap _map;
    public Pro.Loro.LoroMap LoroMap => _map;
    /// <summary>
    /// With no properties to re-point, the swap is just: store the new map, then dispose the old
    /// one unless the caller passed the same reference.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void WriteInto(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Builds on a fresh empty LoroMap with no parent, which Dispose later disposes.
    /// </summary>
    public Audio(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
    public Audio(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
    }

    /// <summary>
    /// Connect is empty because there are no properties to pass the parent to.
    /// </summary>
    public void Connect(Pro.Entity.IParent parent)
    {
    }

    /// <summary>
    /// The map is disposed after the linked disposables, and the change stream is completed last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        LoroMap.Dispose();
        Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Diffs are ignored, because no property here could react to them.
    /// </summary>
    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
    }

    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
    {
        return Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Reusable release keeps the composite open for new registrations; otherwise it is closed
        // for good.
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
        // Nothing here calls OnChildChanged on itself, so any name pushed comes from whoever calls
        // it.
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);
}
