using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Concurrency;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Document;
using Pro.Entity;
using Pro.Entity.Persistence;
using Pro.Loro;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace ProPresenter.Data;

public partial class DocumentUpdateProvider
{
    /// <summary>
    /// Relays the publication failures of one document to an observer until
    /// it is disposed.
    /// </summary>
    private sealed class PublicationErrorSubscription(
        DocumentUpdateProvider owner,
        Guid documentId,
        Action<Exception> report) : IDisposable
    {
        /// <summary>
        /// 0 or 1. The exchange makes the removal run once even when Dispose is called twice or
        /// concurrently.
        /// </summary>
        private int _disposed;

        /// <summary>
        /// Relays a publication failure.
        /// </summary>
        public void Report(Exception error) => report(error);

        public void Dispose()
        {
            if (Interlocked.Exchange(ref _disposed, 1) == 0)
            {
                owner._publicationErrorSubscriptions.TryRemove(documentId, out _);
            }
        }
    }

    [Disposable("_changeSubscription", "_settlementWork")]
    private sealed partial class DocumentDescription : IDisposable
    {
        private readonly IDisposable _changeSubscription;
        private readonly Func<DocumentDescription, byte[], byte[], Task<bool>> _doSend;
        private readonly Action _onSettled;
        private readonly Action<Guid, string, Exception> _onError;
        private readonly Action<Guid, string, string> _onLostUpdate;
        /// <summary>
        /// Null for documents registered as already in Core; cleared on disposal so no publication
        /// starts afterwards.
        /// </summary>
        private Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>>? _retryInitialPublication;
        private bool _initialPublicationNameRefused;
        private Task<bool>? _initialPublicationAttempt;
        /// <summary>
        /// Snapshot of a failed publication attempt, kept so the next attempt offers the same
        /// bytes.
        /// </summary>
        private byte[]? _initialSnapshot;
        private bool _settlementDisposed;

        /// <summary>
        /// Continuations run asynchronously, so awaiters never run inside the setter or a lock that
        /// resolves this.
        /// </summary>
        private readonly TaskCompletionSource<InitialPublicationOutcome> _firstPublication = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private readonly Lock _initialPublicationLock = new();
        private readonly Subject<Unit> _stopSignal = new();
        private readonly Subject<Func<Task>> _settlementWork = new();
        private readonly Lock _settlementLock = new();
        private readonly HashSet<TaskCompletionSource<bool>> _pendingSettlements = [];
        private readonly TaskCompletionSource<bool> _drained = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public DocumentDescription(
            IThreadPoolScheduler scheduler,
            IEntityDocument document,
            Guid id,
            string documentName,
            Func<DocumentDescription, byte[], byte[], Task<bool>> doSend,
            Action onSettled,
            byte[]? lastSentVersion,
            Action<Guid, string, Exception> onError,
            Action<Guid, string, string> onLostUpdate,
            Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>>? retryInitialPublication = null)
        {
            Document = document;
            Id = id;
            DocumentName = documentName;
            _doSend = doSend;
            _onSettled = onSettled;
            _onError = onError;
            _onLostUpdate = onLostUpdate;
            _retryInitialPublication = retryInitialPublication;

            // Local changes (Item2 true) are throttled: edits at 0, 50 and 90 ms yield one send
            // about 100 ms after the last. Remote changes are not throttled. Concat runs sends and
            // settlement work one at a time in arrival order, so they never overlap for one
            // document. Finally marks the loop drained once every source has ended and the last
            // item has finished.
            _changeSubscription = document.WhenChangeHappened
                .TakeUntil(_stopSignal)
                .Where(change => change.Item2)
                .Do(NoteChange)
                .Throttle(TimeSpan.FromMilliseconds(100), scheduler.Scheduler)
                .Select(change => (Func<Task>)(() => DoSendAsync(change.Item1, change.Item2)))
                .Merge(document.WhenChangeHappened
                    .Where(change => !change.Item2)
                    .ObserveOn(scheduler.Scheduler)
                    .TakeUntil(_stopSignal)
                    .Select(change => (Func<Task>)(() => DoSendAsync(change.Item1, change.Item2))))
                .Merge(_settlementWork.TakeUntil(_stopSignal))
                .Select(work => Observable.FromAsync(work))
                .Concat()
                .Finally(() => _drained.TrySetResult(true))
                .Subscribe();

            // Assigned after the subscription; a non-null value resolves first publication at
            // once.
            LastSentVersion = lastSentVersion;
        }

        public IEntityDocument Document { get; }

        /// <summary>
        /// Base of the next push: the last version this client knows Core to
        /// hold, which every push path reads as its delta origin.
        /// </summary>
        public byte[]? LastSentVersion
        {
            get => field;
            set
            {
                field = value;

                if (value is not null)
                {
                    // TrySetResult keeps the first outcome; later assignments do not change it.
                    _firstPublication.TrySetResult(InitialPublicationOutcome.Published);
                    // Re-arms ReportDroppedUpdate so the next drop after a successful send is
                    // reported again.
                    Interlocked.Exchange(ref _droppedUpdateReported, 0);
                }
            }
        }

        public Guid Id { get; }

        /// <summary>
        /// True while the document has not reached Core.
        /// </summary>
        public bool IsAwaitingInitialPublication => LastSentVersion is null;

        /// <summary>
        /// Resolves once Core has published this document, with the outcome
        /// of the publication.
        /// </summary>
        public Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync()
            => IsAwaitingInitialPublication
                ? _firstPublication.Task
                : Task.FromResult(InitialPublicationOutcome.Published);

        public string DocumentName { get; set; }

        /// <summary>
        /// True while a local change has been recorded but this client has
        /// not been able to confirm Core is up to date with it.
        /// </summary>
        /// <remarks>
        /// After a failed send the next document change retries from the
        /// unchanged version, so the signal stays set as long as delivery
        /// keeps failing.
        /// </remarks>
        public bool HasPendingLocalChange => Volatile.Read(ref _pendingLocalChange) != 0;

        public void Retire() => _retired = true;

        /// <summary>
        /// Ints instead of bools because Interlocked and Volatile operate on int.
        /// </summary>
        private const int True = 1;
        private const int False = 0;

        private int _pendingLocalChange;
        private int _droppedUpdateReported;

        /// <summary>
        /// Number of sends started, counted after the local-change flag is
        /// cleared and before the send, so a flush can tell whether the send
        /// loop started a send while it drained.
        /// </summary>
        private int _sendsStarted;

        private volatile bool _retired;

        private void NoteChange((ICanExportSnapshot document, bool isLocalChange) change)
        {
            if (change.isLocalChange)
            {
                Volatile.Write(ref _pendingLocalChange, True);
            }
        }

        /// <summary>
        /// Reports the first lost update after recovery, so a sustained
        /// outage yields one diagnostic instead of one per retry.
        /// </summary>
        public void ReportDroppedUpdate(string reason)
        {
            // Only the first caller since the last successful send gets through.
            if (Interlocked.Exchange(ref _droppedUpdateReported, True) != False)
            {
                return;
            }

            _onLostUpdate(Id, DocumentName, $"Local changes to document {Id} ('{DocumentName}') were not sent to Core: {reason}. Further drops for this document are reported once it recovers.");
        }

        /// <summary>
        /// Stops the send loop, waits until it has drained and sends a local
        /// change the loop left unsent, so updates still queued when the app
        /// shuts down are not lost.
        /// </summary>
        /// <remarks>
        /// Resolves true when a change that was pending before the flush is
        /// no longer pending afterwards.
        /// </remarks>
        public async Task<bool> FlushAsync()
        {
            // Both read before the loop is stopped; the result and the "send started" test compare
            // against them.
            var hadPendingChange = HasPendingLocalChange;
            var startsBeforeDrain = Volatile.Read(ref _sendsStarted);

            _stopSignal.OnNext(Unit.Default);
            // Completes at once if the loop already ended, for example after an earlier flush or
            // disposal.
            await _drained.Task.ConfigureAwait(false);

            // A change still pending after the loop stopped, with no send
            // started during the drain, is sent here since nothing else will.
            if (HasPendingLocalChange && Volatile.Read(ref _sendsStarted) == startsBeforeDrain)
            {
                await DoSendAsync(Document, isLocalChange: true).ConfigureAwait(false);
            }

            // Resolves false when nothing was pending to begin with.
            return hadPendingChange && !HasPendingLocalChange;
        }

        /// <summary>
        /// Offers the document to Core through the publication retry. Declines
        /// when no retry is wired, the name was refused as invalid, or the
        /// document is already published; joins an attempt already going.
        /// </summary>
        public Task<bool> PublishInitialDocumentAsync()
        {
            TaskCompletionSource<bool> completion;
            Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>> retry;
            string documentName;

            using (_initialPublicationLock.EnterScope())
            {
                // A false result sends DoSendAsync on to the patch path, which reports a dropped
                // update while the document is still unpublished.
                if (_retryInitialPublication is not { } attempt || _initialPublicationNameRefused || !IsAwaitingInitialPublication)
                {
                    return Task.FromResult(false);
                }

                // Concurrent callers share one attempt and its task.
                if (_initialPublicationAttempt is { } current)
                {
                    return current;
                }

                completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                _initialPublicationAttempt = completion.Task;
                retry = attempt;
                documentName = DocumentName;
            }

            // Started outside the lock. Its failures go through _onError; the caller learns only
            // whether the workspace changed.
            _ = PublishInitialDocumentCoreAsync(completion, retry, documentName);
            return completion.Task;
        }

        /// <remarks>
        /// Renames a document that has not been published yet. Waits out an
        /// attempt in flight before deciding, and returns false when the
        /// document is already published or cannot be published.
        /// </remarks>
        public async Task<bool> RenameBeforeInitialPublicationAsync(string documentName)
        {
            // Loops because the attempt awaited may publish the document, and another attempt may
            // start before the lock is taken again.
            while (true)
            {
                Task<bool> inFlight;
                using (_initialPublicationLock.EnterScope())
                {
                    if (_retryInitialPublication is null || !IsAwaitingInitialPublication)
                    {
                        return false;
                    }

                    if (_initialPublicationAttempt is not { } current)
                    {
                        // A new name starts a new publication. The refusal is lifted and the kept
                        // snapshot dropped, so the next attempt exports afresh.
                        DocumentName = documentName;
                        _initialPublicationNameRefused = false;
                        _initialSnapshot = null;
                        return true;
                    }

                    inFlight = current;
                }

                await inFlight.ConfigureAwait(false);
            }
        }

        private async Task PublishInitialDocumentCoreAsync(
            TaskCompletionSource<bool> completion,
            Func<byte[], string, Task<ReadyDocumentPublicationAcknowledgement>> retryInitialPublication,
            string documentName)
        {
            var workspaceChanged = false;
            var outcome = InitialPublicationOutcome.Unpublished;
            try
            {
                // Counted before the export so a flush in progress sees this attempt as a send
                // started.
                Interlocked.Increment(ref _sendsStarted);

                // A snapshot kept from an earlier attempt is reused; otherwise
                // the whole document is exported.
                if (_initialSnapshot is null)
                {
                    // Cleared before the export, so a change made while this
                    // attempt is at Core marks the document pending again.
                    Volatile.Write(ref _pendingLocalChange, False);

                    var snapshot = await Document.ExportFullSnapshotAsync().ConfigureAwait(false);
                    _initialSnapshot = snapshot;
                }

                // With a reused snapshot the pending flag is left as it is, so changes made since
                // that snapshot are sent as a patch after publication.
                var acknowledgement = await retryInitialPublication(_initialSnapshot, documentName).ConfigureAwait(false);
                // The spread copies the acknowledged vector. The assignment resolves first
                // publication as Published.
                LastSentVersion = [.. acknowledgement.DurableVersionVector];
                outcome = InitialPublicationOutcome.Published;
                // Dropped only after success. On failure it is kept for the next attempt.
                _initialSnapshot = null;
                _onSettled();
            }
            catch (DocumentWorkspaceChangedException)
            {
                workspaceChanged = true;
                outcome = InitialPublicationOutcome.WorkspaceChanged;
            }
            catch (Exception exception)
            {
                if (IsRefusalTheUserIsToldAbout(exception))
                {
                    outcome = InitialPublicationOutcome.Refused;
                }

                // An invalid name stays refused, so no further attempt is made under it.
                if (exception is DocumentApplicationException { Error.Code: Error.Types.Code.InvalidFilename })
                {
                    using (_initialPublicationLock.EnterScope())
                    {
                        _initialPublicationNameRefused = true;
                    }
                }

                _onError(Id, documentName, exception);
            }
            finally
            {
                // An unpublished document stays pending so flush and shutdown reporting count it.
                if (LastSentVersion is null)
                {
                    Volatile.Write(ref _pendingLocalChange, True);
                }

                using (_initialPublicationLock.EnterScope())
                {
                    // Clears only its own attempt, never one started after it.
                    if (ReferenceEquals(_initialPublicationAttempt, completion.Task))
                    {
                        _initialPublicationAttempt = null;
                    }
                }

                // Only the first attempt's outcome reaches waiters. A refused first attempt is not
                // replaced by a later success.
                _firstPublication.TrySetResult(outcome);
                // True only when the workspace changed; DoSendAsync then stops without a patch.
                completion.TrySetResult(workspaceChanged);
            }
        }

        /// <summary>
        /// Queued on the send loop so it never overlaps a send of the same document.
        /// </summary>
        public Task SettleCoreMutationAsync(byte[] patch, byte[] durableVersionVector)
            => EnqueueSettlement(() => SettleCoreMutationCoreAsync(patch, durableVersionVector));

        public Task PushToCoreAsync(byte[] targetVersion)
            => EnqueueSettlement(async () =>
            {
                if (CoreIncludes(targetVersion))
                {
                    return;
                }

                await DoSendAsync(Document, isLocalChange: true).ConfigureAwait(false);
                if (!CoreIncludes(targetVersion))
                {
                    // Raised when the send failed or was refused and Core's known version still
                    // lacks the target.
                    throw new InvalidOperationException($"Core has not acknowledged the pending changes to document {Id}.");
                }
            });

        /// <summary>
        /// Whether the last version known to be held by Core includes
        /// <paramref name="targetVersion"/>.
        /// </summary>
        private bool CoreIncludes(byte[] targetVersion)
        {
            var last = LastSentVersion;
            if (last is null)
            {
                // With no version known to be in Core, nothing counts as included.
                return false;
            }

            using var received = VersionVector.Decode(last);
            using var required = VersionVector.Decode(targetVersion);
            return received.IncludesVv(required);
        }

        /// <summary>
        /// Queues settlement work on the document's send loop and returns a
        /// task that completes with its outcome. Work queued after disposal,
        /// or still pending at disposal, fails.
        /// </summary>
        private Task EnqueueSettlement(Func<Task> settle)
        {
            var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // The check and the add share the lock with OnDispose, so no settlement can be queued
            // after the pending ones were failed.
            using (_settlementLock.EnterScope())
            {
                if (_settlementDisposed)
                {
                    completion.SetException(new InvalidOperationException($"Document {Id} was unregistered before Core mutation settlement."));
                    return completion.Task;
                }

                _pendingSettlements.Add(completion);
                _settlementWork.OnNext(async () =>
                {
                    try
                    {
                        // Checked when the work runs, since the document may be retired while the
                        // work is queued.
                        if (_retired)
                        {
                            throw new InvalidOperationException($"Document {Id} was retired before settlement.");
                        }

                        await settle().ConfigureAwait(false);
                        completion.TrySetResult(true);
                    }
                    catch (Exception exception)
                    {
                        completion.TrySetException(exception);
                    }
                    finally
                    {
                        using (_settlementLock.EnterScope())
                        {
                            _pendingSettlements.Remove(completion);
                        }
                    }
                });
            }

            return completion.Task;
        }

        private async Task SettleCoreMutationCoreAsync(byte[] patch, byte[] durableVersionVector)
        {
            using var durableVersion = VersionVector.Decode(durableVersionVector);
            using var liveVersion = VersionVector.Decode(Document.GetVersionVector());
            // The patch is imported only when the live document lacks Core's durable version, then
            // checked again.
            if (!liveVersion.IncludesVv(durableVersion))
            {
                Document.Import(patch);
                using var updatedVersion = VersionVector.Decode(Document.GetVersionVector());
                if (!updatedVersion.IncludesVv(durableVersion))
                {
                    throw new InvalidOperationException($"Document {Id} did not reach Core's durable mutation version.");
                }
            }

            // Changes beyond Core's durable version are diffed against it and sent.
            var causalBase = durableVersionVector.ToArray();
            LastSentVersion = causalBase;
            var (updates, liveVersionAfterExport) = await Document.ExportUpdateInformationAsync(causalBase).ConfigureAwait(false);
            _onSettled();

            using var currentVersion = VersionVector.Decode(liveVersionAfterExport);
            // Sent only when the live document holds changes beyond Core's durable version. The
            // send result is ignored here.
            if (!currentVersion.Eq(durableVersion))
            {
                await _doSend(this, updates, causalBase).ConfigureAwait(false);
            }
        }

        private async Task DoSendAsync(ICanExportSnapshot snapshot, bool isLocalChange)
        {
            try
            {
                if (_retired)
                {
                    return;
                }

                // Changes from Core need no send; only onSettled runs.
                if (!isLocalChange)
                {
                    _onSettled();
                    return;
                }

                // An unpublished document is offered to Core whole instead of as a patch.
                if (IsAwaitingInitialPublication && await PublishInitialDocumentAsync().ConfigureAwait(false))
                {
                    return;
                }

                var lastSentVersion = LastSentVersion;
                if (lastSentVersion is null)
                {
                    ReportDroppedUpdate("its initial publication has not completed, so Core holds no version to patch from");
                    return;
                }

                // Clear first: a change arriving during the send marks the document again.
                Volatile.Write(ref _pendingLocalChange, False);
                // Counted after the flag is cleared, as FlushAsync's "send started" test expects.
                Interlocked.Increment(ref _sendsStarted);
                var (updates, newVv) = await snapshot.ExportUpdateInformationAsync(lastSentVersion).ConfigureAwait(false);
                // Runs once the diff is exported, before Core has acknowledged it.
                _onSettled();

                if (!await _doSend(this, updates, lastSentVersion).ConfigureAwait(false))
                {
                    // Retry on the next change from the unchanged last-sent version.
                    Volatile.Write(ref _pendingLocalChange, True);
                }
            }
            catch (Exception e) when (_retired)
            {
                // The document was retired while a send was in flight; this is logged only.
                Log.Info("[{0}] Document {1} ('{2}') was retired while a send was in flight; Core no longer holds it: {3}", nameof(DocumentUpdateProvider), Id, DocumentName, e.Message);
            }
            catch (Exception e)
            {
                if (isLocalChange)
                {
                    Volatile.Write(ref _pendingLocalChange, True);
                }

                _onError(Id, DocumentName, e);
            }
        }

        partial void OnDispose()
        {
            // Waiters still unresolved see WorkspaceChanged.
            _firstPublication.TrySetResult(InitialPublicationOutcome.WorkspaceChanged);

            using (_initialPublicationLock.EnterScope())
            {
                _retryInitialPublication = null;
            }

            using (_settlementLock.EnterScope())
            {
                _settlementDisposed = true;
                foreach (var pending in _pendingSettlements)
                {
                    pending.TrySetException(new InvalidOperationException($"Document {Id} was unregistered during Core mutation settlement."));
                }

                _pendingSettlements.Clear();
            }

            // Stops the sources, then ends both subjects. The loop finishing marks it drained.
            _stopSignal.OnNext(Unit.Default);
            _stopSignal.OnCompleted();
            _settlementWork.OnCompleted();
        }
    }
}
