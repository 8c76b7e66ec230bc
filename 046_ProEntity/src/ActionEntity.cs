/*
 * Backs an action with a LoroMap: each field is an observable property bound to its own key in
 * that map, built with the shared scheduler and error reporter. Each property reports changes to
 * this entity as its change sink, and the entity passes them on to its own sink and to the
 * WhenFieldChanges stream. The map-swap methods move every property to a new map together and then
 * dispose the old one. Dispose tears down the links, then the properties, then the map, in that
 * order.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Factory;

namespace Pro.Entity;

/// <summary>
/// The IAction entity in the built generation (the map-only copy in Entity.g.cs is left out). It is not
/// named Action: a namespace-level Pro.Entity.Action would hide System.Action from this namespace.
/// </summary>
internal sealed class ActionEntity : IAction, IInternalEntity, IChangeSink
{
    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly CompositeDisposable _linkedDisposables;
    private LoroMap _map;
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;

    private readonly GuidObservableProperty Uuid_;
    private readonly StringObservableProperty Name_;
    private readonly ComplexObservableProperty<IAction.Types.ILabel> Label_;
    private readonly DoubleObservableProperty DelayTime_;
    private readonly BoolObservableProperty IsEnabled_;
    private readonly DoubleObservableProperty Duration_;
    private readonly EnumObservableProperty<IAction.Types.ActionType> Type_;
    private readonly OptionalUnionObservableProperty<IAction.Types.IActionTypeData> ActionTypeData_;

    /// <summary>
    /// Starts from a new empty map with no parent.
    /// </summary>
    public ActionEntity(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    public ActionEntity(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Set before the properties are built, since each one reads the map through the LoroMap
        // getter.
        _map = values;
        // The keys are the names stored in the map and keep their mixed casing ("delay_time",
        // "isEnabled", "ActionTypeData"); changing one would leave data written under the old key
        // unread.
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Label_ = new ComplexObservableProperty<IAction.Types.ILabel>("label", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        DelayTime_ = new DoubleObservableProperty("delay_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        IsEnabled_ = new BoolObservableProperty("isEnabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Duration_ = new DoubleObservableProperty("duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Type_ = new EnumObservableProperty<IAction.Types.ActionType>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The union property gets an ActionTypeDataFactory that shares this entity's values
        // factory and scheduler.
        ActionTypeData_ = new OptionalUnionObservableProperty<IAction.Types.IActionTypeData>("ActionTypeData", LoroMap, new IAction.Types.ActionTypeDataFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // Sinks are attached only after every property exists; each property gets this entity and
        // the public property name, the form OnChildChanged passes on to WhenFieldChanges.
        Uuid_.AttachChangeSink(this, "Uuid");
        Name_.AttachChangeSink(this, "Name");
        Label_.AttachChangeSink(this, "Label");
        DelayTime_.AttachChangeSink(this, "DelayTime");
        IsEnabled_.AttachChangeSink(this, "IsEnabled");
        Duration_.AttachChangeSink(this, "Duration");
        Type_.AttachChangeSink(this, "Type");
        ActionTypeData_.AttachChangeSink(this, "ActionTypeData");
    }

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Every property moves to the new map before the old one is disposed; passing the current map again
    /// disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Label_.UpdateMap(_map);
        DelayTime_.UpdateMap(_map);
        IsEnabled_.UpdateMap(_map);
        Duration_.UpdateMap(_map);
        Type_.UpdateMap(_map);
        ActionTypeData_.UpdateMap(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Same order as UpdateMap, but calls the properties' internal-update variant; the old map is
    /// still disposed when a different one is passed.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Label_.UpdateMapOnInternalMapUpdate(_map);
        DelayTime_.UpdateMapOnInternalMapUpdate(_map);
        IsEnabled_.UpdateMapOnInternalMapUpdate(_map);
        Duration_.UpdateMapOnInternalMapUpdate(_map);
        Type_.UpdateMapOnInternalMapUpdate(_map);
        ActionTypeData_.UpdateMapOnInternalMapUpdate(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// The properties write their values into the passed map, which this entity then keeps and
    /// owns; the previous map is disposed when it differs.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        Label_.WriteInto(_map);
        DelayTime_.WriteInto(_map);
        IsEnabled_.WriteInto(_map);
        Duration_.WriteInto(_map);
        Type_.WriteInto(_map);
        ActionTypeData_.WriteInto(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Hands the parent to every property, the same kind the constructor can pass at creation.
    /// </summary>
    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        Label_.Connect(parent);
        DelayTime_.Connect(parent);
        IsEnabled_.Connect(parent);
        Duration_.Connect(parent);
        Type_.Connect(parent);
        ActionTypeData_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables go first, then the properties, then the map they were bound to; the
        // field-change stream is completed last. The map is disposed here even when it came from
        // the constructor.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        Label_.Dispose();
        DelayTime_.Dispose();
        IsEnabled_.Dispose();
        Duration_.Dispose();
        Type_.Dispose();
        ActionTypeData_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        // Every property receives the same path and diff, and none is skipped here, so each
        // property is left to decide whether the change concerns it.
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        Label_.OnDiff(path, diff);
        DelayTime_.OnDiff(path, diff);
        IsEnabled_.OnDiff(path, diff);
        Duration_.OnDiff(path, diff);
        Type_.OnDiff(path, diff);
        ActionTypeData_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear disposes the registered items and leaves the set usable for new ones; Dispose also
        // marks it disposed, so anything registered later is disposed at once.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        // Only the complex Label and the union ActionTypeData are forwarded the call; the plain
        // value properties are not.
        Label_.ReleaseLinkedDisposables(reusable);
        ActionTypeData_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    public void OnChildChanged(string name)
    {
        // The entity's own sink is notified before the name is emitted; Volatile.Read takes the
        // subject once, so the null check and OnNext act on the same reference.
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string> Name => Name_;
    public IComplexObservableProperty<IAction.Types.ILabel> Label => Label_;
    public IObservableProperty<double> DelayTime => DelayTime_;
    public IObservableProperty<bool> IsEnabled => IsEnabled_;
    public IObservableProperty<double> Duration => Duration_;
    public IObservableProperty<IAction.Types.ActionType> Type => Type_;
    public IComplexObservableProperty<IAction.Types.IActionTypeData> ActionTypeData => ActionTypeData_;
}
