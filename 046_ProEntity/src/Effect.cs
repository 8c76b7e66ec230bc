/*
 * Exposes an effect record stored in a LoroMap as typed observable properties: a Guid, a bool,
 * four strings, and a keyed collection of effect variables under "variables". The properties and
 * the collection all bind to the map in _map. UpdateMap, UpdateMapOnInternalMapUpdate and
 * WriteInto each swap in a new map, pass it to all seven members, and then dispose the old map
 * unless the same instance was passed back. Diffs and Connect fan out to each member, and any
 * member change comes back through OnChildChanged to the parent sink and the WhenFieldChanges
 * stream.
 */
namespace Pro.Entity;

using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using static IEffect.Types;

using Pro.Loro;

/// <summary>
/// Effect
/// </summary>
internal sealed partial class Effect : IDisposable
{
    /// <summary>
    /// Example: called with M2 while holding M1, the seven members move to M2 and then M1 is
    /// disposed. Called with M1 again, the members are rebound but nothing is disposed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.UpdateMap(_map);
        Enabled_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        RenderId_.UpdateMap(_map);
        BehaviorDescription_.UpdateMap(_map);
        Category_.UpdateMap(_map);
        Variables_.UpdateMap(_map);

        // The reference check keeps a re-passed map alive. Disposal comes last, so no member still
        // refers to the old map while it is being disposed.
        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Enabled_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        RenderId_.UpdateMapOnInternalMapUpdate(_map);
        BehaviorDescription_.UpdateMapOnInternalMapUpdate(_map);
        Category_.UpdateMapOnInternalMapUpdate(_map);
        Variables_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Hands each member the new map to write into, following the same replace-then-dispose-old
    /// rule as UpdateMap.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.WriteInto(_map);
        Enabled_.WriteInto(_map);
        Name_.WriteInto(_map);
        RenderId_.WriteInto(_map);
        BehaviorDescription_.WriteInto(_map);
        Category_.WriteInto(_map);
        Variables_.WriteInto(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class Effect
{
    /// <summary>
    /// Gets the <see cref="LoroMap"/>
    /// </summary>
    public LoroMap LoroMap => _map;
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class Effect : IDisposable
{
    /// <summary>
    /// Builds a standalone effect on a new, empty, owned LoroMap with no parent.
    /// </summary>
    public Effect(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {}

    public Effect(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // The map must be stored before the members are created, since each one is given LoroMap,
        // which reads _map.
        _map = values;

        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Enabled_ = new BoolObservableProperty("enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        RenderId_ = new StringObservableProperty("render_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        BehaviorDescription_ = new StringObservableProperty("behavior_description", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Category_ = new StringObservableProperty("category", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Unlike the scalar properties, the variables collection takes the map first and the key
        // second.
        Variables_ = new MapCollection<IEffectVariable>(LoroMap, "variables", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new();

        // Each member reports changes under its public property name, and OnChildChanged forwards
        // that name.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Enabled_.AttachChangeSink(this, nameof(Enabled));
        Name_.AttachChangeSink(this, nameof(Name));
        RenderId_.AttachChangeSink(this, nameof(RenderId));
        BehaviorDescription_.AttachChangeSink(this, nameof(BehaviorDescription));
        Category_.AttachChangeSink(this, nameof(Category));
        Variables_.AttachChangeSink(this, nameof(Variables));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Enabled_.Connect(parent);
        Name_.Connect(parent);
        RenderId_.Connect(parent);
        BehaviorDescription_.Connect(parent);
        Category_.Connect(parent);
        Variables_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables go first, then the members, then the map. Completing the field-change
    /// stream comes last, so no field name is emitted after completion from this path.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();


        Uuid_.Dispose();
        Enabled_.Dispose();
        Name_.Dispose();
        RenderId_.Dispose();
        BehaviorDescription_.Dispose();
        Category_.Dispose();
        Variables_.Dispose();

        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// The same path and diff go to all seven members in declaration order.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Enabled_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        RenderId_.OnDiff(path, diff);
        BehaviorDescription_.OnDiff(path, diff);
        Category_.OnDiff(path, diff);
        Variables_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// If reusable is true, the linked set is cleared for further use; otherwise it is disposed.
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


        // Only the variables collection takes part in the release; the scalar string, bool and
        // Guid properties are not called.
        Variables_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    /// <summary>
    /// The parent sink is notified before the child's name is pushed to local subscribers.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The subject reference is read with Volatile.Read so the latest value is seen, and the
        // emit is skipped when none is present.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Projects each field-name event to Unit.
    /// </summary>
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<bool> Enabled => Enabled_;
    public IObservableProperty<string> Name => Name_;
    public IObservableProperty<string> RenderId => RenderId_;
    public IObservableProperty<string> BehaviorDescription => BehaviorDescription_;
    public IObservableProperty<string> Category => Category_;
    public IComplexCollection<IEffectVariable> Variables => Variables_;
}
