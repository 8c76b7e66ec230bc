/*
 * Wraps one Loro map as a calendar entity with an events collection under key "events" and a
 * boolean under key "active", and keeps both children pointed at whichever map the entity
 * currently holds. Map swaps, connects, diffs and disposal are passed from the entity to each
 * child in the same order. Children report changes back through OnChildChanged, which notifies the
 * attached parent sink and publishes the changed field's name on the stream behind
 * WhenFieldChanges.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// ICalendar entity. Auto-generated from ICalendar.
/// </summary>
internal sealed partial class Calendar : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both children are moved to the new map before the old one is disposed, so no child is left
    /// on a map that has already been disposed. The old map is disposed only when != reports it as
    /// different, so passing the current map again disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;

        _map = value;
        Events_.UpdateMap(_map); Active_.UpdateMap(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;

        _map = value;
        Events_.UpdateMapOnInternalMapUpdate(_map); Active_.UpdateMapOnInternalMapUpdate(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void WriteInto(LoroMap value)
    {
        var old = _map;

        _map = value;
        Events_.WriteInto(_map); Active_.WriteInto(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }
    /// <summary>
    /// Builds the entity over a new, empty map with no parent.
    /// </summary>
    public Calendar(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public Calendar(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This must be set before the children are built, because they receive the map through
        // LoroMap.
        _map = values;
        Events_ = new MapCollection<ICalendar.Types.IEvent>(LoroMap, "events", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);Active_ = new BoolObservableProperty("active", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        Events_.AttachChangeSink(this, "Events");
        Active_.AttachChangeSink(this, "Active");
    }

    public void Connect(IParent parent)
    {
        Events_.Connect(parent);Active_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables are disposed first, then the children, then the current map, and the
        // field-change stream is completed last.
        _linkedDisposables.Dispose();
        Events_.Dispose();
        Active_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Events_.OnDiff(path, diff);
        Active_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear disposes the registered items but leaves the composite usable for later
        // registrations. Dispose also marks it disposed, so anything registered afterwards is
        // disposed at once. Only the events collection is asked to release its own.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        Events_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    // IChangeSink implementation
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // Volatile.Read makes a stream that another thread has stored visible here. While the
        // field is null, no name is published.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    // ======== Properties ========
    public IObservable<string> WhenFieldChanges =>
        FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Emits one Unit for each field-change name and drops which field changed.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
    public Entity.Collections.IComplexCollection<ICalendar.Types.IEvent> Events => Events_;
    public Entity.Properties.IObservableProperty<bool> Active => Active_;
}
