/*
 * Presents a prop document stored in a Loro map as an optional transition and a keyed collection
 * of prop collections, both bound to keys of the same map. The constructor builds both members and
 * merges their change streams. The update methods repoint them to a new map, and `OnDiff` passes
 * diffs to both. `Dispose` releases the members, then the map, then linked disposables.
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

internal sealed class PropDocument : IPropDocument, IEntity, IDisposable, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
{
    private Pro.Loro.LoroMap _map;
    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    /// <summary>
    /// Optional nested transition, built through an `EntityFactory`.
    /// </summary>
    private Pro.Entity.Properties.OptionalComplexObservableProperty<Pro.Entity.ITransition> Transition_;
    /// <summary>
    /// Keyed collection of prop collections, stored under a single map key.
    /// </summary>
    private Pro.Entity.Collections.MapCollection<Pro.Entity.IPropDocument.Types.IPropCollection> PropCollections_;

    public Pro.Loro.LoroMap LoroMap { get => this._map; }

    /// <summary>
    /// Sets the field before forwarding, because both members are given `this._map`.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.Transition_.UpdateMap(this._map);
        this.PropCollections_.UpdateMap(this._map);
    }

    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.Transition_.UpdateMapOnInternalMapUpdate(this._map);
        this.PropCollections_.UpdateMapOnInternalMapUpdate(this._map);
    }

    public PropDocument() : this(new LoroMap())
    {
    }

    /// <summary>
    /// The map is assigned before the members are created over `this.LoroMap`. The key strings
    /// address stored data.
    /// </summary>
    public PropDocument(Pro.Loro.LoroMap values)
    {
        this._map = values;
        this.Transition_ = new OptionalComplexObservableProperty<Pro.Entity.ITransition>("transition__3", this.LoroMap, new EntityFactory());
        this.PropCollections_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IPropDocument.Types.IPropCollection>(this.LoroMap, "prop_collections__4", new EntityFactory());
        this._linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // `WhenChangeHappens` emits when either the transition or the collection signals a change.
        this.WhenChangeHappens =
            System.Reactive.Linq.Observable.Merge(
                this.Transition_.WhenChangeHappens
                , this.PropCollections_.WhenChangeHappens
            );
    }

    /// <summary>
    /// The members are disposed before their map, and linked disposables last.
    /// </summary>
    public void Dispose()
    {
        this.Transition_.Dispose();
        this.PropCollections_.Dispose();
        this.LoroMap.Dispose();
        this._linkedDisposables.Dispose();
    }

    /// <summary>
    /// Both members receive the same unfiltered path and diff.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.Transition_.OnDiff(path, diff);
        this.PropCollections_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        this._linkedDisposables.Add(disposable);
    }

    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
    public IComplexObservableProperty<Pro.Entity.ITransition> Transition { get => this.Transition_; }
    public IComplexCollection<Pro.Entity.IPropDocument.Types.IPropCollection> PropCollections { get => this.PropCollections_; }
}
