/*
 * Builds a `LocalDocumentSyncer` for each intrinsic device-local document kind. Each public method
 * picks the document type and intrinsic kind, and all share one private `Create` that passes the
 * factory's injected services and a fixed throttle.
 */
using System;
using Pro.Common.Concurrency;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;

namespace ProPresenter.Data.Crdt;

/// <summary>
/// A factory for creating maintainers to keep device-local documents in sync with the CRDT graph.
/// </summary>
public sealed class LocalDocumentSyncerFactory(
    IThreadPoolScheduler threadPoolScheduler,
    ICollaborationPeerIdProvider peerIdProvider,
    IDocumentFactory docFactory,
    IDocumentService documentService,
    IAuthoritativeDocumentSnapshotProvider snapshotProvider
)
    : ILocalDocumentSyncerFactory
{
    /// <summary>
    /// Every syncer waits for 200 ms without changes before saving.
    /// </summary>
    private static readonly TimeSpan ThrottleTime = TimeSpan.FromMilliseconds(200);
    public ILocalDocumentSyncer<ITimersLocalDocumentDoc> CreateTimer() => Create<ITimersLocalDocumentDoc>(
        IntrinsicDocumentType.Timers
    );

    public ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> CreateWorkspace() => Create<
        IProPresenterLocalWorkspaceDoc
    >(IntrinsicDocumentType.Workspace);

    public ILocalDocumentSyncer<IMessageLocalDocumentDoc> CreateMessages() => Create<IMessageLocalDocumentDoc>(
        IntrinsicDocumentType.Messages
    );

    public ILocalDocumentSyncer<IProPresenterLocalCommunicationsDoc> CreateCommunications() => Create<
        IProPresenterLocalCommunicationsDoc
    >(IntrinsicDocumentType.Communications);

    /// <summary>
    /// The library, media and audio playlist methods return the same document type. Only the
    /// intrinsic kind differs, and that kind picks which snapshot Core provides.
    /// </summary>
    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateLibraryPlaylist() => Create<
        IPlaylistLocalDocumentDoc
    >(IntrinsicDocumentType.LibraryPlaylist);

    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateMediaPlaylist() => Create<
        IPlaylistLocalDocumentDoc
    >(IntrinsicDocumentType.MediaPlaylist);

    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateAudioPlaylist() => Create<
        IPlaylistLocalDocumentDoc
    >(IntrinsicDocumentType.AudioPlaylist);

    public ILocalDocumentSyncer<ITestPatternDocumentDoc> CreateTestPatterns() => Create<ITestPatternDocumentDoc>(
        IntrinsicDocumentType.TestPatterns
    );

    /// <summary>
    /// The shared factory is cast to `IDocFactory&lt;T&gt;`. If it does not implement that
    /// interface for the requested type, the cast throws `InvalidCastException` here.
    /// </summary>
    private LocalDocumentSyncer<T> Create<T>(IntrinsicDocumentType intrinsicKind)
      where T : IEntityDocument => new(
        intrinsicKind,
        threadPoolScheduler,
        peerIdProvider,
        (IDocFactory<T>)docFactory,
        ThrottleTime,
        documentService,
        snapshotProvider
    );
}
