/*
 * Wraps a LoroMap for test-pattern render settings. It has no child properties, so it carries only
 * the shared plumbing: map ownership, linked disposables, a change-sink link and a field-change
 * stream. The rebinding methods just swap the map and dispose the old one, while Connect and
 * OnDiff do nothing.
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
internal sealed partial class TestPatternRenderSettings : IDisposable
{
    private LoroMap _map;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// With no children to move, rebinding is only a swap. The old map is disposed unless value is
    /// that same object.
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
        // Nothing is written into value because there are no children. The method only takes
        // ownership of value and releases the previous map.
        var oldMap = _map;
        _map = value;
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Creates a new instance using a fresh LoroMap.
    /// </summary>
    public TestPatternRenderSettings(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// Creates a new instance bound to an existing LoroMap.
    /// </summary>
    public TestPatternRenderSettings(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        _linkedDisposables = new CompositeDisposable();
    }

    /// <summary>
    /// Empty, because there is no child to pass the parent to.
    /// </summary>
    public void Connect(IParent parent)
    {
    }

    /// <summary>
    /// Disposes linked items, then the current map, then completes the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Diffs are ignored here; no child exists to receive them.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Clear keeps the composite usable for later registrations. Dispose closes it, so any later
    /// registration is disposed immediately.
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
    /// Notifies the sink first, then publishes the name only if the subject field is not null.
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
