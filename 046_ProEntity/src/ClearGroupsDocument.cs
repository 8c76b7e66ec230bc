/*
 * Wraps one Loro map as an entity holding a single collection of clear groups under key "groups".
 * Map replacement, connection, diffs and disposal on the entity are passed on to that collection.
 * The collection reports its changes back through OnChildChanged, which notifies the attached
 * parent sink and publishes the name on the stream behind WhenFieldChanges.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// IClearGroupsDocument entity. Auto-generated from IClearGroupsDocument.
/// </summary>
internal sealed partial class ClearGroupsDocument : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// The collection is moved to the new map before the old map is disposed. The old map is
    /// disposed only when != reports the new one as different, so passing the current map again
    /// keeps it alive.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;

        _map = value;
        Groups_.UpdateMap(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;

        _map = value;
        Groups_.UpdateMapOnInternalMapUpdate(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void WriteInto(LoroMap value)
    {
        var old = _map;

        _map = value;
        Groups_.WriteInto(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }
    public ClearGroupsDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public ClearGroupsDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This is assigned before the collection is built, because the collection receives the map
        // through LoroMap.
        _map = values;
        Groups_ = new MapCollection<IClearGroupsDocument.Types.IClearGroup>(LoroMap, "groups", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        Groups_.AttachChangeSink(this, "Groups");
    }

    public void Connect(IParent parent)
    {
        Groups_.Connect(parent);
    }

    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Groups_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Groups_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear disposes what is registered and keeps the composite usable. Dispose leaves it
        // disposed for good, so later registrations are disposed at once. In either case the
        // collection is asked to release its own.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
        Groups_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    // IChangeSink implementation
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // If no stream has been created yet, the field is null and no name is published.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    // ======== Properties ========
    public IObservable<string> WhenFieldChanges =>
        FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
    public Entity.Collections.IComplexCollection<IClearGroupsDocument.Types.IClearGroup> Groups => Groups_;
}
