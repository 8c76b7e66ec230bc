/*
 * Hosts a PlaylistLocalDocument entity inside a LoroDoc; the base class receives the scheduler,
 * document, peer id and error reporter. The entity is bound to the document's entity root map and
 * given this wrapper as its parent. Diffs, linked disposables, field changes and the Type and
 * NodeStates accessors are forwarded to it unchanged.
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

internal sealed partial class PlaylistLocalDocumentDoc : EntityDocumentBase
{
    #region Constructors

    public PlaylistLocalDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler, 
        LoroDoc doc, 
        ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        // Binds the entity to the root map of the supplied document, with this wrapper as the
        // parent.
        _entity = new PlaylistLocalDocument(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    public PlaylistLocalDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler, 
        ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        // The chained constructor has already created _entity over the new LoroDoc.
        // CreateRootContainers receives that entity along with a factory that builds one over a
        // given map.
        CreateRootContainers(m => new PlaylistLocalDocument(valuesFactory, scheduler, m, this), _entity);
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
    /// The wrapper's ReleaseLinkedDisposables always passes reusable false, so registrations made
    /// here end with the entity's composite disposed rather than cleared.
    /// </summary>
    public override IDisposable RegisterLinkedDisposable(IDisposable disposable) => _entity.RegisterLinkedDisposable(disposable);

    #region Child properties

    public IObservableProperty<IPlaylistDocument.Types.Type> Type => _entity.Type;

    public IKeyedCollection<Guid, IPlaylistNodeLocal> NodeStates => _entity.NodeStates;

    #endregion
}
