/*
 * Builds a LocalDocumentSyncer for each intrinsic device-local document kind. Every syncer shares
 * one scheduler, peer id provider, document factory, Core document service and snapshot provider,
 * and uses a fixed throttle. Each Create method pairs an intrinsic type with its document
 * interface. Every call constructs a new syncer, which loads or registers its document at once.
 * Construction throws if Core's snapshot authority is not ready.
 */
using System;
using Pro.CoreApplication.Document;
using Pro.Common.Concurrency;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;
using CoreDocumentService = Pro.CoreApplication.Document.IDocumentService;

namespace ProPresenter.Data.Crdt;

public sealed class LocalDocumentSyncerFactory : ILocalDocumentSyncerFactory
{
    /// <summary>
    /// A local change is sent only after 200 ms pass with no further change. For example, edits 50
    /// ms apart produce one save 200 ms after the last edit.
    /// </summary>
    private static readonly TimeSpan ThrottleTime = TimeSpan.FromMilliseconds(200);

    private readonly IThreadPoolScheduler _threadPoolScheduler;
    private readonly ICollaborationPeerIdProvider _peerIdProvider;
    private readonly IDocumentFactory _docFactory;
    private readonly CoreDocumentService _documentService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;

    public LocalDocumentSyncerFactory(
        IThreadPoolScheduler threadPoolScheduler,
        ICollaborationPeerIdProvider peerIdProvider,
        IDocumentFactory docFactory,
        CoreDocumentService documentService,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
    {
        _threadPoolScheduler = threadPoolScheduler;
        _peerIdProvider = peerIdProvider;
        _docFactory = docFactory;
        _documentService = documentService;
        _snapshotProvider = snapshotProvider;
    }

    public ILocalDocumentSyncer<ITimersLocalDocumentDoc> CreateTimer() => Create<ITimersLocalDocumentDoc>(IntrinsicDocumentType.Timers);

    public ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc> CreateWorkspace() => Create<IProPresenterLocalWorkspaceDoc>(IntrinsicDocumentType.Workspace);

    public ILocalDocumentSyncer<IMessageLocalDocumentDoc> CreateMessages() => Create<IMessageLocalDocumentDoc>(IntrinsicDocumentType.Messages);

    public ILocalDocumentSyncer<IProPresenterLocalCommunicationsDoc> CreateCommunications() => Create<IProPresenterLocalCommunicationsDoc>(IntrinsicDocumentType.ProPresenterLocalCommunications);
    /// <summary>
    /// The three playlist kinds share IPlaylistLocalDocumentDoc but are separate intrinsic types.
    /// Each one's snapshot is therefore looked up under its own name.
    /// </summary>
    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateLibraryPlaylist() => Create<IPlaylistLocalDocumentDoc>(IntrinsicDocumentType.LibraryPlaylistLocal);
    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateMediaPlaylist() => Create<IPlaylistLocalDocumentDoc>(IntrinsicDocumentType.MediaPlaylistLocal);
    public ILocalDocumentSyncer<IPlaylistLocalDocumentDoc> CreateAudioPlaylist() => Create<IPlaylistLocalDocumentDoc>(IntrinsicDocumentType.AudioPlaylistLocal);
    public ILocalDocumentSyncer<ITestPatternDocumentDoc> CreateTestPatterns() => Create<ITestPatternDocumentDoc>(IntrinsicDocumentType.TestPatterns);

    /// <summary>
    /// The shared IDocumentFactory is cast to IDocFactory&lt;T&gt;. If it does not implement that
    /// interface for T, the cast throws InvalidCastException before the syncer is built.
    /// </summary>
    private LocalDocumentSyncer<T> Create<T>(IntrinsicDocumentType intrinsicKind)
        where T : IEntityDocument
        => new(
            intrinsicKind,
            _threadPoolScheduler,
            _peerIdProvider,
            (IDocFactory<T>)_docFactory,
            ThrottleTime,
            _documentService,
            _snapshotProvider
        );
}
