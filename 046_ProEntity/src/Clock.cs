/*
 * Wraps one Loro map as an entity with no fields of its own: it holds only the map, a set of
 * linked disposables and the field-change stream. Replacing the map swaps the reference and
 * disposes the old map. Connect and OnDiff do nothing, because there are no children to forward
 * to.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// IClock entity. Auto-generated from IClock.
/// </summary>
internal sealed partial class Clock : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// With no children to move, this only swaps maps. The old map is disposed unless != finds it
    /// the same as the new one.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;

        _map = value;

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;

        _map = value;

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void WriteInto(LoroMap value)
    {
        var old = _map;

        _map = value;

        if (old != value)
        {
            old.Dispose();
        }
    }
    public Clock(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public Clock(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        _linkedDisposables = new CompositeDisposable();
    }

    public void Connect(IParent parent)
    {
    }

    public void Dispose()
    {
        // Linked disposables are disposed first, then the map, and the field-change stream is
        // completed last.
        _linkedDisposables.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear keeps the composite usable for later registrations. Dispose makes any later
        // registration be disposed at once.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    // IChangeSink implementation
    public void OnChildChanged(string name)
    {
        // No child attaches itself to this entity here, so it is notified only by outside callers.
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    // ======== Properties ========
    public IObservable<string> WhenFieldChanges =>
        FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
}
