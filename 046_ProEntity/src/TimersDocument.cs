/*
 * Holds the root content of a timers document: a map collection of ITimer entries stored under
 * "timers" in a LoroMap. Each call (map rebinding, diffs, parent connection, linked-disposable
 * release, disposal) is forwarded to that single collection. Its changes return through
 * OnChildChanged as "Timers", reaching the attached sink and the field-change stream. Maps passed
 * to the rebinding methods become owned by this entity.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Loro;
using Pro.Entity.Collections;
using ValueCollection = Pro.Entity.Collections.ValueCollection<Pro.Entity.ITimer>;
using ComplexMapCollection = Pro.Entity.Collections.MapCollection<Pro.Entity.ITimer>;
using Pro.Entity.Factory;

namespace Pro.Entity;

#nullable enable
#pragma warning disable CS1573
internal sealed partial class TimersDocument : IDisposable
{
    private LoroMap _map;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// The collection moves to the new map before the old map is disposed. The same instance is
    /// never disposed here.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _Timers.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Same sequence as UpdateMap, using the collection's internal-update entry point.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _Timers.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Copies the current loro state of this entity into the supplied map.
    /// For each child: calls child.WriteInto(value) with the child's own key.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        // Also takes value as this entity's map, transferring ownership from the caller.
        var oldMap = _map;
        _map = value;
        _Timers.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Creates a new instance using a fresh LoroMap.
    /// </summary>
    public TimersDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null) 
    {
    }

    /// <summary>
    /// Creates a new instance bound to an existing LoroMap.
    /// </summary>
    public TimersDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Requires _map to be set first, since LoroMap reads it.
        _Timers = new ComplexMapCollection(LoroMap, "timers", this._valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // Makes collection changes arrive at OnChildChanged named "Timers".
        _Timers.AttachChangeSink(this, nameof(Timers));
    }

    public void Connect(IParent parent)
    {
        _Timers.Connect(parent);
    }

    /// <summary>
    /// Linked items, then the collection, then the map, then completion of the field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        _Timers.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// The collection receives every diff unfiltered.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _Timers.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// The collection gets the same reusable flag as this entity's own composite.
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
        _Timers.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// The sink is notified first; publishing is skipped when the subject field is null.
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
        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);    private ComplexMapCollection _Timers;
    public IComplexCollection<ITimer> Timers => _Timers;

    private ValuesFactory _valuesFactory;
    private IEntityScheduler _scheduler;
#pragma warning restore CS1573
#nullable restore
}
