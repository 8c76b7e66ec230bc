/*
 * Holds the root content of a test-pattern document over a LoroMap: an optional complex state
 * value under "state" and a map collection of pattern data under "patterns". Rebinding, diffs,
 * parent connection, linked-disposable release and disposal are all passed to both children, state
 * first. Child changes come back through OnChildChanged to the attached sink and the field-change
 * stream. A map given to UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto becomes owned by the
 * entity.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Loro;
using Pro.Entity.Collections;
using ValueCollection = Pro.Entity.Collections.ValueCollection<Pro.Entity.ITestPatternDocument.Types.ITestPatternData>;
using ComplexMapCollection = Pro.Entity.Collections.MapCollection<Pro.Entity.ITestPatternDocument.Types.ITestPatternData>;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using IData = Pro.Entity.ITestPatternDocument.Types.ITestPatternData;

namespace Pro.Entity;

#nullable enable
#pragma warning disable CS1573
internal sealed partial class TestPatternDocument : IDisposable
{
    private LoroMap _map;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both children move to the new map before the old one is disposed. Disposal is skipped when
    /// value is the same instance, which would otherwise leave the entity on a disposed map.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _State.UpdateMap(_map);
        _Patterns.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Same swap-then-dispose order as UpdateMap, but the children are reached through their
    /// internal-update entry point.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _State.UpdateMapOnInternalMapUpdate(_map);
        _Patterns.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Copies the current loro state of this entity into the supplied map.
    /// For each child: calls child.WriteInto(value) with the child's own key.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        // The entity adopts value as its own map here too, so the caller gives up ownership of it
        // and the previous map is disposed.
        var oldMap = _map;
        _map = value;
        _State.WriteInto(_map);
        _Patterns.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Creates a new instance using a fresh LoroMap.
    /// </summary>
    public TestPatternDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// Creates a new instance bound to an existing LoroMap.
    /// </summary>
    public TestPatternDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // The cast throws InvalidCastException during construction if the supplied ValuesFactory
        // does not implement the state factory interface. LoroMap reads _map, so _map must already
        // be assigned.
        _State = new OptionalComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData>("state", LoroMap, (IInternalValueFactory<ITestPatternDocument.Types.ITestPatternStateData>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _Patterns = new ComplexMapCollection(LoroMap, "patterns", this._valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // Child changes are reported back with the names "State" or "Patterns".
        _State.AttachChangeSink(this, nameof(State));
        _Patterns.AttachChangeSink(this, nameof(Patterns));
    }

    public void Connect(IParent parent)
    {
        _State.Connect(parent);
        _Patterns.Connect(parent);
    }

    /// <summary>
    /// Linked disposables go first, then the children, then the current map. Completing the
    /// field-change stream last ends every subscription.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        _State.Dispose();
        _Patterns.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _State.OnDiff(path, diff);
        _Patterns.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Both children receive the same reusable flag, so the choice between clearing and disposing
    /// applies below this entity as well as to its own composite.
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
        _State.ReleaseLinkedDisposables(reusable);
        _Patterns.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// If no subject has been set, only the sink is notified.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    private CompositeDisposable _linkedDisposables;
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;
        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);
    private OptionalComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> _State;
    public IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> State => _State;

    private ComplexMapCollection _Patterns;
    public IComplexCollection<IData> Patterns => _Patterns;

    private ValuesFactory _valuesFactory;
    private IEntityScheduler _scheduler;
#pragma warning restore CS1573
#nullable restore
}
