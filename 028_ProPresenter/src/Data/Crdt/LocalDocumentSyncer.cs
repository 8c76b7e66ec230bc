/*
 * Keeps one device-local CRDT document in step with Core's document service in both directions.
 * The constructor loads the document from Core's authoritative snapshot, or creates a fresh one
 * and registers it, and then subscribes to two streams. One stream takes throttled local changes,
 * exports them as an update since the last shared version vector and patches Core. The other takes
 * Core's device-local state notifications for the same generation and document id, and imports any
 * that carry changes the local document lacks. Both streams are merged and concatenated, so saves
 * and imports run one at a time and share _lastVersionVector as their base.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Interaction;
using Pro.Common.Concurrency;
using Pro.Common.Logging;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;
using Pro.Loro;
using CoreDocumentService = Pro.CoreApplication.Document.IDocumentService;

namespace ProPresenter.Data.Crdt;

public sealed class LocalDocumentSyncer<T> : ILocalDocumentSyncer<T>, IAsyncDisposable where T : IEntityDocument
{
    /// <summary>
    /// Emitting on this ends both change streams through their TakeUntil; Dispose is the only place
    /// that fires it.
    /// </summary>
    private readonly Subject<Unit> _stopSignal = new();
    private readonly IntrinsicDocumentType _intrinsicKind;

    private readonly T _document;
    private readonly IDisposable _changeSubscription;
    private readonly CoreDocumentService _documentService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;

    /// <summary>
    /// _documentId and _generation are set once in LoadDocument. The Core notification filter uses
    /// them to ignore other documents and other workspace generations.
    /// </summary>
    private Guid _documentId;
    private ulong _generation;
    /// <summary>
    /// Version vector of the last state known to be shared with Core. It is set at load, moved to
    /// the acknowledged durable vector after each patch, and moved to Core's vector after each
    /// import.
    /// </summary>
    private byte[]? _lastVersionVector;
    /// <summary>
    /// A counter rather than a flag, read with Volatile and changed with Interlocked, because
    /// imports run on the thread pool while other threads read IsImportingCoreState.
    /// </summary>
    private int _coreStateImports;
    private Boolean _disposed;

    public T Document => _document;

    public Boolean IsImportingCoreState
    {
        get => Volatile.Read(ref _coreStateImports) > 0;
    }

    public event Action? CoreStateImportFinished;

    public LocalDocumentSyncer(
        IntrinsicDocumentType intrinsicKind,
        IThreadPoolScheduler scheduler,
        ICollaborationPeerIdProvider peerIdProvider,
        IDocFactory<T> documentFactory,
        TimeSpan throttleTimeout,
        CoreDocumentService documentService,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider)
    {
        _intrinsicKind = intrinsicKind;
        _documentService = documentService;
        _snapshotProvider = snapshotProvider;

        // Do not block here waiting for readiness. Fail loud instead, so a
        // startup ordering race surfaces as an exception.
        if (!snapshotProvider.IsReady)
        {
            throw new InvalidOperationException(
                "Core device-local document authority is not ready.");
        }

        // LoadDocument must run before the streams are built, because their filters read the
        // _documentId and _generation it sets.
        _document = LoadDocument(peerIdProvider, documentFactory);

        // Copy local document changes within a throttle time and send them to Core.
        var localChangesStream = _document.WhenChangeHappened
            .TakeUntil(_stopSignal)
            .Where(change => change.Item2)
            .Throttle(throttleTimeout, scheduler.Scheduler)
            .Select(change => Observable.FromAsync(() => SaveDocumentAsync(change)));

        // Import Core's device-local state changes for this document.
        var coreStateChangesStream = _documentService.WhenDeviceLocalStateChanged
            .TakeUntil(_stopSignal)
            .Where(state => state.Generation == _generation)
            .Select(state => state.Streams.FirstOrDefault(stream => stream.DocumentId == _documentId))
            .Where(stream => stream != null)
            .Select(stream => Observable.FromAsync(() => ImportCoreStateAsync(stream!)));

        // Each item from either stream is a cold FromAsync observable. Concat starts the next one
        // only after the previous completes, so a save never overlaps an import.
        _changeSubscription = Observable.Merge(localChangesStream, coreStateChangesStream).Concat().Subscribe();
    }

    private async Task ImportCoreStateAsync(DeviceLocalDocumentStream stream)
    {
        try
        {
            // An empty snapshot carries nothing to import, so _lastVersionVector is left as it is.
            if (stream.Snapshot.Length == 0)
            {
                return;
            }

            var imported = await Task.Run(() =>
            {
                using var supplied = VersionVector.Decode(stream.VersionVector);
                using var local = VersionVector.Decode(_document.GetVersionVector());
                // If the local vector already covers Core's, the import is skipped. For example,
                // local {A:5, B:3} includes supplied {A:4, B:3}, so this returns false and nothing
                // is recorded.
                if (local.IncludesVv(supplied))
                {
                    return false;
                }

                // IsImportingCoreState stays true while the import runs and
                // while the finished notification is raised.
                Interlocked.Increment(ref _coreStateImports);
                try
                {
                    _document.Import(stream.Snapshot);
                }
                finally
                {
                    try
                    {
                        // The finished event is raised while the counter is still raised, so
                        // handlers still see IsImportingCoreState as true. The inner finally
                        // lowers the counter even if a handler throws.
                        CoreStateImportFinished?.Invoke();
                    }
                    finally
                    {
                        Interlocked.Decrement(ref _coreStateImports);
                    }
                }

                return true;
            }).ConfigureAwait(false);

            if (imported)
            {
                _lastVersionVector = stream.VersionVector;
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown, because an exception from FromAsync would end
            // the merged subscription and stop all later syncing.
            Log.Error("Failed to import Core's device-local {0} document. - {1}", _intrinsicKind, ex);
        }
    }

    private T LoadDocument(ICollaborationPeerIdProvider peerIdProvider, IDocFactory<T> documentFactory)
    {
        // The generation is captured before the snapshot read, so the check below can detect a
        // workspace change in between.
        var generation = _snapshotProvider.Generation;
        if (!_snapshotProvider.TryGetSnapshot(_intrinsicKind.ToString(), out var snapshot)
            || snapshot == null)
        {
            throw new InvalidOperationException($"Core did not provide device-local identity for the {_intrinsicKind} intrinsic.");
        }

        // Re-check readiness and generation so a snapshot read while Core's
        // workspace changed is not used.
        if (!_snapshotProvider.IsReady || _snapshotProvider.Generation != generation)
        {
            throw new InvalidOperationException("Core workspace changed while resolving device-local identity.");
        }

        _documentId = snapshot.Id;
        _generation = generation;

        T localDoc;
        // A materialized snapshot already has stored content to load. Otherwise an empty document
        // is created and its full snapshot is sent to Core.
        if (snapshot.DeviceLocalMaterialized)
        {
            localDoc = documentFactory.CreateInstance(_snapshotProvider.ReadDeviceLocalSnapshot(snapshot), peerIdProvider.CollaborationPeerId);
        }
        else
        {
            localDoc = documentFactory.CreateInstance(peerIdProvider.CollaborationPeerId);
            // The constructor blocks on this call, so a failure in Core surfaces as an exception
            // from the constructor.
            try
            {
                // Register the fresh document with Core before tracking later changes.
                _documentService.InitializeDeviceLocalAsync(_documentId, localDoc.ExportFullSnapshot(), _generation).GetAwaiter().GetResult();
            }
            catch
            {
                // Release the document if Core could not initialize it.
                localDoc.ScheduleDispose();
                throw;
            }
        }

        // The starting version vector becomes the base for the first exported update.
        _lastVersionVector = localDoc.GetVersionVector();

        return localDoc;
    }

    private async Task SaveDocumentAsync((ICanExportSnapshot snapshot, Boolean local) s)
    {
        try
        {
            // Changes from imports are not sent back to Core. No save is made without a base
            // vector.
            if (!s.local || _lastVersionVector == null)
            {
                return;
            }

            // Only operations after _lastVersionVector are exported. The same vector is sent as
            // the patch's base.
            var update = await s.snapshot.ExportUpdateFromVersionVectorAsync(_lastVersionVector);
            var acknowledgement = await _documentService.PatchAsync(new DocumentPatch(
                _documentId,
                update,
                DocumentScope.DeviceLocal,
                _lastVersionVector,
                CorrelationId: null));
            // The next save exports only what follows the state Core reports as durable.
            _lastVersionVector = acknowledgement.DurableVersionVector;
        }
        catch (Exception ex)
        {
            Log.Error("Failed to save local document. - {0}", ex);
        }
    }

    /// <summary>
    /// Dispose only signals the streams to stop; it does not dispose the document or the
    /// subscription.
    /// </summary>
    public void Dispose() => _stopSignal.OnNext(Unit.Default);

    public async ValueTask DisposeAsync()
    {
        Dispose();
    }
}
