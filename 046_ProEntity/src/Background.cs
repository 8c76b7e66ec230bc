/*
 * Binds two properties, an enabled flag and an optional union fill, to one LoroMap. Map swaps,
 * diffs, Connect and Dispose are passed to both, flag first. ReleaseLinkedDisposables also reaches
 * the fill. Both properties report to this object under their field names, and OnChildChanged
 * passes a name on to the attached sink and to the field-change stream.
 */
namespace Pro.Entity;

internal sealed partial class Background : System.IDisposable
{
    private readonly ValuesFactory _valuesFactory;
    private readonly Pro.Loro.IEntityScheduler _scheduler;
    private Pro.Loro.LoroMap _map;
    public Pro.Loro.LoroMap LoroMap => _map;
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        // Both properties are re-pointed before the old map is disposed, and disposal is skipped
        // when the same map is passed back in.
        var oldMap = _map;
        _map = value;
        IsEnabled_.UpdateMap(_map);
        Fill_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Same ordering as UpdateMap, using the properties' UpdateMapOnInternalMapUpdate.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        IsEnabled_.UpdateMapOnInternalMapUpdate(_map);
        Fill_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Each property writes into the new map, then the old map is disposed if it differs.
    /// </summary>
    public void WriteInto(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        IsEnabled_.WriteInto(_map);
        Fill_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Starts with an empty LoroMap of its own and no parent.
    /// </summary>
    public Background(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
    public Background(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        IsEnabled_ = new Pro.Entity.Properties.BoolObservableProperty("is_enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The fill's FillFactory is built from this entity's values factory and scheduler.
        Fill_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<IBackground.Types.IFill>("Fill", LoroMap, new IBackground.Types.FillFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Attached after construction of both properties and the disposable set; the names given
        // here are the ones this object is told about.
        IsEnabled_.AttachChangeSink(this, "IsEnabled");
        Fill_.AttachChangeSink(this, "Fill");
    }

    public void Connect(Pro.Entity.IParent parent)
    {
        IsEnabled_.Connect(parent);
        Fill_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables, then the flag, then the fill, then the map, and finally the change
        // stream is completed.
        _linkedDisposables.Dispose();
        IsEnabled_.Dispose();
        Fill_.Dispose();
        LoroMap.Dispose();
        Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        IsEnabled_.OnDiff(path, diff);
        Fill_.OnDiff(path, diff);
    }

    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
    {
        return Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // The flag property has no linked disposables to release, so only the fill is asked to
        // release its own after this entity's set.
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
        Fill_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // Nothing is pushed when the change stream reads null.
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Maps each field-change name to Unit.
    /// </summary>
    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);
    public Pro.Entity.Properties.IObservableProperty<bool> IsEnabled => IsEnabled_;
    public Pro.Entity.Properties.IComplexObservableProperty<IBackground.Types.IFill> Fill => Fill_;
}
