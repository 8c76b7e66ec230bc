/*
 * Entity with no properties of its own that wraps a Loro map, lets callers swap that map and
 * collects extra disposables to release alongside it.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed partial class CommunicationCommand :
    ICommunicationCommand,
    IDiffReceiver,
    IReceiveMapUpdates
{
    private Pro.Loro.LoroMap _map;
    private CompositeDisposable _linkedDisposables;

    public CommunicationCommand() : this(new LoroMap())
    { }
    public CommunicationCommand(LoroMap values)
    {
        _map = values;
        _linkedDisposables = new CompositeDisposable();
        // Merging an empty array gives a sequence that completes without emitting, so subscribers
        // never see a change.
        this.WhenChangeHappens = System.Reactive.Linq.Observable.Merge(Array.Empty<IObservable<Unit>>());
    }

    public Pro.Loro.LoroMap LoroMap => _map;

    /// <summary>
    /// Both update paths only replace the stored map.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value) =>
        _map = value;

    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) =>
        _map = value;

    /// <summary>
    /// Disposes the map currently held, then every registered linked disposable.
    /// </summary>
    public void Dispose()
    {
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {

    }

    public void RegisterLinkedDisposable(IDisposable disposable) =>
        _linkedDisposables.Add(disposable);

    public IObservable<Unit> WhenChangeHappens { get; }
}
