/*
 * Gives a stage entity the shared entity plumbing but no fields of its own. It holds a LoroMap and
 * accepts map swaps without passing them on, and it ignores diffs. Disposing it releases the map
 * and any linked resources. Its change stream merges no sources, so it never reports a change.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Loro;
using Pro.Common;
using Pro.Common.Standard;
using Pro.Loro.Logger;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed partial class Stage : IStage, IReceiveMapUpdates
{
    private LoroMap _map;
    private readonly CompositeDisposable _linkedDisposables;

    public LoroMap LoroMap => _map;

    public void UpdateMap(LoroMap value)
    {
        _map = value;
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;
    }

    public Stage() : this(new LoroMap()) { }

    public Stage(LoroMap values)
    {
        _map = values;

        _linkedDisposables = [];
        // Merging an empty array yields a stream that completes without emitting anything.
        WhenChangeHappens = Observable.Merge(
            Array.Empty<IObservable<Unit>>());
    }

    public void Dispose()
    {
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        /* No properties to update */
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }
}
