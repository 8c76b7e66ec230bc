/*
 * Wraps a LoroMap as a local document holding one keyed collection of ILocalMessage entries built
 * by EntityFactory. Map swaps, diffs and disposal are handed to that collection, whose change
 * stream becomes WhenChangeHappens.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Loro;

#nullable enable
namespace Pro.Entity;

internal sealed class MessageLocalDocument : IMessageLocalDocument
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both the field and the collection switch to the new map, so LoroMap and Messages_ stay on
    /// the same one.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map = value;
        Messages_.UpdateMap(_map);
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
        Messages_.UpdateMapOnInternalMapUpdate(_map);
    }
    public MessageLocalDocument() : this(new LoroMap())
    {}

    public MessageLocalDocument(LoroMap values)
    {
        // Must come before Messages_ is built, since the collection takes the map through LoroMap.
        _map = values;
        Messages_ = new MapCollection<ILocalMessage>(LoroMap, "messages__1", new EntityFactory());
        _linkedDisposables = new CompositeDisposable();
        WhenChangeHappens = Observable.Merge(
            Messages_.WhenChangeHappens
        );
    }

    public void Dispose()
    {
        Messages_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Messages_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        // Held until Dispose, which releases them after the map.
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    private LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private MapCollection<ILocalMessage> Messages_;

    public IComplexCollection<ILocalMessage> Messages => Messages_;
}
