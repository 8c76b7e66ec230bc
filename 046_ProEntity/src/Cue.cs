/*
 * Models a cue as ten fields over one LoroMap: identity and name, a completion target and action
 * each with an optional GUID, a hot key, a keyed collection of actions, an enabled flag and a
 * completion time. Each field is a typed property or collection bound to a key in the map. Every
 * map swap, write, diff, connection and disposal is passed to all ten in declaration order. Field
 * changes flow back through OnChildChanged into the change sink and WhenFieldChanges. HotKey and
 * Actions are the only children whose linked disposables are released together with the cue's own.
 */
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Pro.Entity;

internal sealed partial class Cue : IDisposable
{
    public LoroMap LoroMap => _map;
    /// <summary>
    /// Every child is pointed at the new map before the old one is disposed, so none is left bound
    /// to a disposed map. Passing the same map again disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        CompletionTargetType_.UpdateMap(_map);
        CompletionTargetUuid_.UpdateMap(_map);
        CompletionActionType_.UpdateMap(_map);
        CompletionActionUuid_.UpdateMap(_map);
        HotKey_.UpdateMap(_map);
        Actions_.UpdateMap(_map);
        IsEnabled_.UpdateMap(_map);
        CompletionTime_.UpdateMap(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        CompletionTargetType_.UpdateMapOnInternalMapUpdate(_map);
        CompletionTargetUuid_.UpdateMapOnInternalMapUpdate(_map);
        CompletionActionType_.UpdateMapOnInternalMapUpdate(_map);
        CompletionActionUuid_.UpdateMapOnInternalMapUpdate(_map);
        HotKey_.UpdateMapOnInternalMapUpdate(_map);
        Actions_.UpdateMapOnInternalMapUpdate(_map);
        IsEnabled_.UpdateMapOnInternalMapUpdate(_map);
        CompletionTime_.UpdateMapOnInternalMapUpdate(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    /// <summary>
    /// Same sequence as UpdateMap, but each child's WriteInto is called with the target map. The
    /// replaced map is disposed only if it is a different instance.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        CompletionTargetType_.WriteInto(_map);
        CompletionTargetUuid_.WriteInto(_map);
        CompletionActionType_.WriteInto(_map);
        CompletionActionUuid_.WriteInto(_map);
        HotKey_.WriteInto(_map);
        Actions_.WriteInto(_map);
        IsEnabled_.WriteInto(_map);
        CompletionTime_.WriteInto(_map);
        if (oldMap != value)
        {
            oldMap.Dispose();
        }
    }
    public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }
    /// <summary>
    /// The optional parent is handed to every child at construction; Connect can supply one later.
    /// </summary>
    public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new OptionalStringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Target and action each pair an enum type with a nullable GUID, so a cue can hold a type
        // while its GUID stays unset.
        CompletionTargetType_ = new EnumObservableProperty<ICue.Types.CompletionTargetType>("completion_target_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        CompletionTargetUuid_ = new OptionalGuidObservableProperty("completion_target_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        CompletionActionType_ = new EnumObservableProperty<ICue.Types.CompletionActionType>("completion_action_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        CompletionActionUuid_ = new OptionalGuidObservableProperty("completion_action_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The cast is checked here, at construction, and throws InvalidCastException if the
        // factory does not implement IInternalValueFactory<IHotKey>.
        HotKey_ = new ComplexObservableProperty<IHotKey>("hot_key", LoroMap, (IInternalValueFactory<IHotKey>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Actions_ = new MapCollection<IAction>(LoroMap, "actions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Keys are used exactly as written, including the camel-case "isEnabled". Renaming any key
        // would read and write a different map entry and leave the stored data unseen.
        IsEnabled_ = new BoolObservableProperty("isEnabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        CompletionTime_ = new DoubleObservableProperty("completion_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        Uuid_.AttachChangeSink(this, "Uuid");
        Name_.AttachChangeSink(this, "Name");
        CompletionTargetType_.AttachChangeSink(this, "CompletionTargetType");
        CompletionTargetUuid_.AttachChangeSink(this, "CompletionTargetUuid");
        CompletionActionType_.AttachChangeSink(this, "CompletionActionType");
        CompletionActionUuid_.AttachChangeSink(this, "CompletionActionUuid");
        HotKey_.AttachChangeSink(this, "HotKey");
        Actions_.AttachChangeSink(this, "Actions");
        IsEnabled_.AttachChangeSink(this, "IsEnabled");
        CompletionTime_.AttachChangeSink(this, "CompletionTime");
    }
    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        CompletionTargetType_.Connect(parent);
        CompletionTargetUuid_.Connect(parent);
        CompletionActionType_.Connect(parent);
        CompletionActionUuid_.Connect(parent);
        HotKey_.Connect(parent);
        Actions_.Connect(parent);
        IsEnabled_.Connect(parent);
        CompletionTime_.Connect(parent);
    }
    public void Dispose()
    {
        // Linked disposables go first, then the ten children, then the map they were bound to. The
        // field-change stream completes last.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        CompletionTargetType_.Dispose();
        CompletionTargetUuid_.Dispose();
        CompletionActionType_.Dispose();
        CompletionActionUuid_.Dispose();
        HotKey_.Dispose();
        Actions_.Dispose();
        IsEnabled_.Dispose();
        CompletionTime_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }
    /// <summary>
    /// All ten children see every diff with the same path. A diff touching the actions entry still
    /// reaches the scalar properties, because the cue does no filtering of its own.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        CompletionTargetType_.OnDiff(path, diff);
        CompletionTargetUuid_.OnDiff(path, diff);
        CompletionActionType_.OnDiff(path, diff);
        CompletionActionUuid_.OnDiff(path, diff);
        HotKey_.OnDiff(path, diff);
        Actions_.OnDiff(path, diff);
        IsEnabled_.OnDiff(path, diff);
        CompletionTime_.OnDiff(path, diff);
    }
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }
    /// <summary>
    /// After the cue's own composite is cleared or closed, the same reusable flag is passed to
    /// HotKey and Actions, so their registrations are released in the same mode. The scalar
    /// properties take no part in this.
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
        HotKey_.ReleaseLinkedDisposables(reusable);
        Actions_.ReleaseLinkedDisposables(reusable);
    }
    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
    /// <summary>
    /// Each child calls this with the name given in the constructor, so a change to the
    /// completion_time entry emits "CompletionTime". The sink is notified before the name is
    /// published, and nothing is published when no subject has been set.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Drops the field name, so observers learn only that some field changed, with one emission per
    /// change.
    /// </summary>
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string?> Name => Name_;
    public IObservableProperty<ICue.Types.CompletionTargetType> CompletionTargetType => CompletionTargetType_;
    public IObservableProperty<Guid?> CompletionTargetUuid => CompletionTargetUuid_;
    public IObservableProperty<ICue.Types.CompletionActionType> CompletionActionType => CompletionActionType_;
    public IObservableProperty<Guid?> CompletionActionUuid => CompletionActionUuid_;
    public IComplexObservableProperty<IHotKey> HotKey => HotKey_;
    public IComplexCollection<IAction> Actions => Actions_;
    public IObservableProperty<bool> IsEnabled => IsEnabled_;
    public IObservableProperty<double> CompletionTime => CompletionTime_;
}
