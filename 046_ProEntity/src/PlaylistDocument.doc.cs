/*
 * Hosts a PlaylistDocument entity inside a LoroDoc; the base class receives the scheduler,
 * document, peer id and error reporter. The entity is bound to the document's entity root map and
 * given this wrapper as its parent. Diffs, linked disposables, field changes and the three child
 * accessors are forwarded straight to the entity.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Diagnostics.CodeAnalysis;
using Pro.Entity.Document;
using Pro.Entity.Properties;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Entity.Collections;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class PlaylistDocumentDoc : EntityDocumentBase
{
    #region Constructors

    public PlaylistDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler, 
        LoroDoc doc, 
        ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        // Binds the entity to the root map of the supplied document instead of a new map, with
        // this wrapper as the parent.
        _entity = new PlaylistDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    public PlaylistDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler, 
        ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // The chained constructor has already built _entity over the new document's root map.
        // CreateRootContainers then receives a factory that builds an entity over a given map,
        // together with that existing entity.
        CreateRootContainers(m => new PlaylistDocument(valuesFactory, scheduler, m, this), _entity);
    }

    /// <inheritdoc />
    protected internal override void DisposeOwnedState() => _entity.Dispose();

    #endregion

    #region Dispose

    /// <inheritdoc/>
    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    /// <inheritdoc/>
    public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(reusable: false);

    #endregion

    /// <inheritdoc/>
    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);
    /// <summary>
    /// Registrations go into the entity's composite. The wrapper's ReleaseLinkedDisposables always
    /// passes reusable false, so after that call the composite is disposed, not just cleared.
    /// </summary>
    public override IDisposable RegisterLinkedDisposable(IDisposable disposable) => _entity.RegisterLinkedDisposable(disposable);

    #region Child properties

    public IObservableProperty<IPlaylistDocument.Types.Type> Type => _entity.Type;

    public IKeyedTree<Guid, IPlaylistNode> Playlists => _entity.Playlists;

    public IKeyedTree<Guid, IPlaylistNode> LiveVideoPlaylistNodes => _entity.LiveVideoPlaylistNodes;

    #endregion
}
