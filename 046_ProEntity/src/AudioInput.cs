/*
 * Binds four properties, a Guid, a string, a nested behavior-mode value and an optional union
 * source, to one LoroMap. Map swaps, diffs, Connect and Dispose are passed to all four in one
 * fixed order. Only the two complex properties also receive ReleaseLinkedDisposables. Each
 * property reports back to this object under its field name, and OnChildChanged passes that name
 * on to the attached sink and to the field-change stream.
 */
namespace Pro.Entity;

internal sealed partial class AudioInput : System.IDisposable
{
    private readonly ValuesFactory _valuesFactory;
    private readonly Pro.Loro.IEntityScheduler _scheduler;
    private Pro.Loro.LoroMap _map;
    public Pro.Loro.LoroMap LoroMap => _map;
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        // The old map is kept aside until all four properties hold the new one, and it is disposed
        // only if it is a different object.
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        UserDescription_.UpdateMap(_map);
        BehaviorMode_.UpdateMap(_map);
        Source_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Same sequence as UpdateMap, but through each property's UpdateMapOnInternalMapUpdate.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        UserDescription_.UpdateMapOnInternalMapUpdate(_map);
        BehaviorMode_.UpdateMapOnInternalMapUpdate(_map);
        Source_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Same swap pattern, and each property writes into the new map in turn.
    /// </summary>
    public void WriteInto(Pro.Loro.LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        UserDescription_.WriteInto(_map);
        BehaviorMode_.WriteInto(_map);
        Source_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Creates a fresh empty map with no parent, owned by this object from then on.
    /// </summary>
    public AudioInput(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
    public AudioInput(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        UserDescription_ = new Pro.Entity.Properties.StringObservableProperty("user_description", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The complex property gets the values factory itself, presumably for building its nested
        // value. The scalar properties take only its ErrorReporter.
        BehaviorMode_ = new Pro.Entity.Properties.ComplexObservableProperty<IAudioInput.Types.IBehaviorMode>("behavior_mode", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The union property is given a SourceFactory made from the same values factory and
        // scheduler, so its variants share this entity's scheduler.
        Source_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<IAudioInput.Types.ISource>("Source", LoroMap, new IAudioInput.Types.SourceFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Sink attachment waits until every property and the linked-disposable set are built.
        Uuid_.AttachChangeSink(this, "Uuid");
        UserDescription_.AttachChangeSink(this, "UserDescription");
        BehaviorMode_.AttachChangeSink(this, "BehaviorMode");
        Source_.AttachChangeSink(this, "Source");
    }

    public void Connect(Pro.Entity.IParent parent)
    {
        Uuid_.Connect(parent);
        UserDescription_.Connect(parent);
        BehaviorMode_.Connect(parent);
        Source_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables go first, then the four properties, then the map they read, and the
        // change stream is completed last.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        UserDescription_.Dispose();
        BehaviorMode_.Dispose();
        Source_.Dispose();
        LoroMap.Dispose();
        Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Every diff reaches all four properties with the same path; the shown code does no filtering
    /// by path here.
    /// </summary>
    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        UserDescription_.OnDiff(path, diff);
        BehaviorMode_.OnDiff(path, diff);
        Source_.OnDiff(path, diff);
    }

    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
    {
        return Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // The entity's own registrations are released before its complex children are asked to
        // release theirs.
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
        // Only the complex properties get this call; the Guid and string properties are not asked
        // to release anything.
        BehaviorMode_.ReleaseLinkedDisposables(reusable);
        Source_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // A volatile read of the change stream, with nothing pushed when it is null.
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Turns each field-name event into Unit for subscribers that only need to know that a change
    /// happened.
    /// </summary>
    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);
    public Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
    public Pro.Entity.Properties.IObservableProperty<string> UserDescription => UserDescription_;
    public Pro.Entity.Properties.IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode => BehaviorMode_;
    public Pro.Entity.Properties.IComplexObservableProperty<IAudioInput.Types.ISource> Source => Source_;
}
