/*
 * Holds the labels collection of a document on the "labels" key of one LoroMap. Map swaps, diffs,
 * connect and dispose calls go to that single collection, and the collection's changes come back
 * through OnChildChanged to a parent sink and a field-change stream. The current map belongs to
 * this object and is disposed on replacement or Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading;
using System.Runtime.CompilerServices;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using Pro.Loro;
namespace Pro.Entity;

internal sealed partial class ProLabelsDocument : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// The new map reaches Labels_ before the old one is disposed. Handing in the same instance
    /// skips disposal, so the live map is not destroyed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var previous = _map;
        _map = value;
        Labels_.UpdateMap(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var previous = _map;
        _map = value;
        Labels_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    /// <summary>
    /// Labels_ writes its contents into the target map, which becomes current. The replaced map is
    /// disposed unless it is the same object.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var previous = _map;
        _map = value;
        Labels_.WriteInto(_map);
        if (!ReferenceEquals(previous, value))
        {
            previous.Dispose();
        }
    }

    public ProLabelsDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {
    }

    public ProLabelsDocument(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Must come before the collection is built, since the collection gets the map through the
        // LoroMap getter.
        _map = values;
        Labels_ = new MapCollection<IAction.Types.ILabel>(LoroMap, "labels",  _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        Labels_.AttachChangeSink(this, nameof(Labels));
    }

    public void Connect(IParent parent)
    {
        Labels_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables go first, then the collection, then the map. The field-change stream
    /// completes only after all three.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Labels_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Labels_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// True clears the composite so it can take new registrations. False disposes it, and Rx then
    /// disposes any later additions at once. The same flag goes to Labels_.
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
        Labels_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
    /// <summary>
    /// Parent sink first, then the stream. A null subject means only the sink learns of the change.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);
    public IComplexCollection<IAction.Types.ILabel> Labels => Labels_;
}
