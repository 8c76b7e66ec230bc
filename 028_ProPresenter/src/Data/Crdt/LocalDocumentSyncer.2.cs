/*
 * Keeps one intrinsic document's device-local CRDT state in step with Core by loading it from
 * Core's snapshot when built and sending throttled patches after edits. The constructor loads the
 * document and then subscribes to its changes. Each pause in changes produces one save, and saves
 * run one at a time, each starting from the version vector the previous one left in
 * `_lastVersionVector`. Disposal first sends `_stopSignal`, waits on `_savesCompleted` for the
 * save chain to finish, and only then disposes the subscription and the document.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.Common.Concurrency;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;

namespace ProPresenter.Data.Crdt;

/// <summary>
/// Syncs an intrinsic document's device-local CRDT state through Core.
/// </summary>
public sealed class LocalDocumentSyncer<T> : ILocalDocumentSyncer<T> where T : IEntityDocument
{
    public T Document => _document;

    /// <summary>
    /// Ends the change stream through `TakeUntil`, which lets the chain complete normally instead
    /// of being cut off by disposing the subscription.
    /// </summary>
    private readonly System.Reactive.Subjects.Subject<System.Reactive.Unit> _stopSignal = new();

    private readonly Pro.CoreApplication.Document.IntrinsicDocumentType _intrinsicKind;
    private readonly T _document;
    private readonly IDisposable _changeSubscription;
    private readonly IDocumentService _documentService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    private Guid _documentId;
    /// <summary>
    /// The base for the next patch: first the loaded document's own vector, then whatever Core
    /// acknowledges as durable.
    /// </summary>
    private byte[]? _lastVersionVector;
    private bool _disposed;
    /// <summary>
    /// Completed when the save chain ends, whether by error or by completion. `DisposeAsync` waits
    /// on it, so it must be set on both paths or disposal would never return.
    /// </summary>
    private readonly TaskCompletionSource _savesCompleted = new(TaskCreationOptions.RunContinuationsAsynchronously);

    /// <param name="intrinsicKind">The intrinsic document kind involved in this update.</param>
    /// <param name="scheduler">The scheduler the throttle runs on.</param>
    /// <param name="peerIdProvider">A provider for the CRDT peer ID used when creating a new document.</param>
    /// <param name="documentFactory">A factory for constructing document instances of type <typeparamref name="T"/>.</param>
    /// <param name="throttleTimeout">The time to wait before saving document changes after a change occurs.</param>
    public LocalDocumentSyncer(
        IntrinsicDocumentType intrinsicKind,
        IThreadPoolScheduler scheduler,
        ICollaborationPeerIdProvider peerIdProvider,
        IDocFactory<T> documentFactory,
        TimeSpan throttleTimeout,
        IDocumentService documentService,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider
    )
    {
        _intrinsicKind = intrinsicKind;
        _documentService = documentService;
        _snapshotProvider = snapshotProvider;
        // Checked before anything else, because `LoadDocument` cannot get a snapshot until the
        // provider is ready.
        if (!snapshotProvider.IsReady)
            throw new InvalidOperationException("Core device-local document authority is not ready.");

        _document = LoadDocument(peerIdProvider, documentFactory);
        // `Concat` subscribes to each `FromAsync` only after the previous one finishes, so two
        // saves never overlap or reorder their updates of `_lastVersionVector`.
        _changeSubscription = _document.WhenChangeHappened
            .TakeUntil(_stopSignal)
            .Throttle(throttleTimeout, scheduler.Scheduler)
            .Select(change => Observable.FromAsync(() => SaveDocumentAsync(change)))
            .Concat()
            .Subscribe(
                _ => { },
                _ => _savesCompleted.TrySetResult(),
                () => _savesCompleted.TrySetResult()
            );
    }

    private T LoadDocument(
        ICollaborationPeerIdProvider peerIdProvider,
        IDocFactory<T> documentFactory
    )
    {
        // The snapshot is looked up by the enum name of the kind. A missing or null snapshot fails
        // construction rather than creating a document Core knows nothing about.
        if (!_snapshotProvider.TryGetSnapshot(_intrinsicKind.ToString(), out var snapshot) || snapshot is null)
            throw new InvalidOperationException(
                $"Core did not provide device-local identity for the {_intrinsicKind} intrinsic."
            );

        _documentId = snapshot.Id;
        T document;
        // When Core already holds device-local state, the document is rebuilt from it. Otherwise a
        // fresh document is created and its full snapshot is registered with Core under the same
        // id.
        if (snapshot.DeviceLocalMaterialized)
        {
            document = documentFactory.CreateInstance(
                _snapshotProvider.ReadDeviceLocalSnapshot(snapshot),
                peerIdProvider.CollaborationPeerId
            );
        }
        else
        {
            document = documentFactory.CreateInstance(peerIdProvider.CollaborationPeerId);
            // Blocks until Core has the initial state, so every later patch has a stored base to
            // apply to.
            _documentService.InitializeDeviceLocalAsync(_documentId, document.ExportFullSnapshot())
                            .GetAwaiter()
                            .GetResult();
        }
        _lastVersionVector = document.GetVersionVector();
        return document;
    }

    private async System.Threading.Tasks.Task SaveDocumentAsync((ICanExportSnapshot Document, bool IsDirtyBeforeSave) s)
    {
        try
        {
            // Skips changes that did not dirty the document, and any run before a base vector
            // exists.
            if (!s.IsDirtyBeforeSave || _lastVersionVector is null) return;
            // The update covers everything since the last acknowledged vector. That vector is also
            // sent with the patch as its base.
            var updateSnapshot = await s.Document.ExportUpdateFromVersionVectorAsync(_lastVersionVector)
                                        .ConfigureAwait(false);
            var acknowledgement = await _documentService.PatchAsync(
                new DocumentPatch(_documentId, updateSnapshot, DocumentScope.DeviceLocal, _lastVersionVector)
            ).ConfigureAwait(false);
            // Core's durable vector, not the local one, becomes the base. If a save throws, the
            // base stays unchanged, so the next save exports from the same point and includes the
            // lost edits.
            _lastVersionVector = acknowledgement.DurableVersionVector;
        }
        catch (Exception e)
        {
            Pro.Common.Logging.Log.Error("Failed to save local document. - {0}", e);
        }
    }

    public async ValueTask DisposeAsync()
    {
        // Must come before the await. Without it the stream never completes and `_savesCompleted`
        // is never set.
        _stopSignal.OnNext(System.Reactive.Unit.Default);
        await _savesCompleted.Task.ConfigureAwait(false);
        _changeSubscription.Dispose();
        // Disposed only after saves have finished, so no save exports from a disposed document.
        await Document.DisposeAsync().ConfigureAwait(false);
        _disposed = true;
    }
}
