/*
 * Backs a recording entity with a Loro map that holds no typed members in this part of the class.
 * The update methods only swap the map, and `OnDiff` ignores diffs. `WhenChangeHappens` merges an
 * empty array of streams, so it completes without ever emitting. `Dispose` still releases the map
 * and any linked disposables.
 */
using System.Collections.Concurrent;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Encoding;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.MessagePack.Formatters;
using Pro.Entity.Properties;
using Pro.Entity.Types;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class Recording : IRecording, IEntity, IDisposable, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
{
    private Pro.Loro.LoroMap _map;
    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;

    public Pro.Loro.LoroMap LoroMap { get => this._map; }

    /// <summary>
    /// There are no members to forward to, so replacing the map only changes what `LoroMap`
    /// returns.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        this._map = value;
    }

    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        this._map = value;
    }

    public Recording() : this(new LoroMap())
    {
    }

    public Recording(Pro.Loro.LoroMap values)
    {
        this._map = values;
        this._linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Merging an empty array yields a sequence that completes immediately, so subscribers get
        // no change notifications.
        this.WhenChangeHappens =
            System.Reactive.Linq.Observable.Merge(
                System.Array.Empty<System.IObservable<System.Reactive.Unit>>()
            );
    }

    public void Dispose()
    {
        this.LoroMap.Dispose();
        this._linkedDisposables.Dispose();
    }

    /// <summary>
    /// An empty body: diffs for this entity's path have no effect.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
    }

    /// <summary>
    /// Resources added here are disposed after the map in `Dispose`.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        this._linkedDisposables.Add(disposable);
    }

    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
}
