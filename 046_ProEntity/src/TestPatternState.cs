/*
 * Wraps a LoroMap for test-pattern state. It has no child properties, so only map ownership,
 * linked disposables, a change-sink link and a field-change stream are managed. The map-rebinding
 * methods swap the map and dispose the replaced one, while Connect and OnDiff are empty.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Loro;
using Pro.Entity.Factory;

namespace Pro.Entity;

#nullable enable
#pragma warning disable CS1573
internal sealed partial class TestPatternState : IDisposable
{
    private LoroMap _map;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Only swaps the map; the replaced map is disposed unless it is the very instance passed in.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Copies the current loro state of this entity into the supplied map.
    /// For each child: calls child.WriteInto(value) with the child's own key.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        // No child exists to write, so this only transfers ownership of value to the entity and
        // disposes the old map.
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Creates a new instance using a fresh LoroMap.
    /// </summary>
    public TestPatternState(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// Creates a new instance bound to an existing LoroMap.
    /// </summary>
    public TestPatternState(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        _linkedDisposables = new CompositeDisposable();
    }

    /// <summary>
    /// Nothing to connect, since there are no children.
    /// </summary>
    public void Connect(IParent parent)
    {
    }

    /// <summary>
    /// Order: linked items, then the current map, then completion of the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// No child, so every diff is dropped.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// reusable true clears the composite and keeps it open. false disposes it, so later
    /// registrations are disposed on the spot.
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

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Sink notification happens before the name is published; a null subject field skips
    /// publishing.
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
        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);    private ValuesFactory _valuesFactory;
    private IEntityScheduler _scheduler;
#pragma warning restore CS1573
#nullable restore
}
