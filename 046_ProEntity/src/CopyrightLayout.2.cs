/*
 * Entity holding a collection of token values under one key of its Loro map. The collection is
 * built with the token serializer. It receives every map swap, diff and disposal the entity gets,
 * and its change stream is the entity's stream.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed class CopyrightLayout :
    ICopyrightLayout,
    IDiffReceiver,
    IReceiveMapUpdates
{
    private Pro.Loro.LoroMap _map;
    private CompositeDisposable _linkedDisposables;
    private AtomicMapCollection<ICopyrightLayout.Types.Token> Tokens_;

    public CopyrightLayout() : this(new LoroMap())
    { }
    public CopyrightLayout(LoroMap values)
    {
        _map = values;
        // The serializer is passed as a method group, so the collection gets
        // TokenExtension.Serialize as its conversion delegate.
        this.Tokens_ = new AtomicMapCollection<ICopyrightLayout.Types.Token>(
            parent: this.LoroMap,
            id: "tokens__2",
            entityFactory: new EntityFactory(),
            serializer: ICopyrightLayout.Types.TokenExtension.Serialize
        );
        _linkedDisposables = new CompositeDisposable();
        this.WhenChangeHappens = System.Reactive.Linq.Observable.Merge(
            this.Tokens_.WhenChangeHappens
        );
    }

    public Pro.Loro.LoroMap LoroMap => _map;

    public void UpdateMap(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.Tokens_.UpdateMap(_map);
    }

    /// <summary>
    /// Stores the new map, then hands it to the collection through its internal-update path.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) 
    {
        _map = value;
        this.Tokens_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// The collection is released before the map it reads from, and the linked disposables last.
    /// </summary>
    public void Dispose()
    {
        Tokens_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.Tokens_.OnDiff(path, diff);
    }

    public void RegisterLinkedDisposable(IDisposable disposable) =>
        _linkedDisposables.Add(disposable);

    public IObservable<Unit> WhenChangeHappens { get; }

    public Pro.Entity.Collections.ICollection<ICopyrightLayout.Types.Token> Tokens => Tokens_;
}
