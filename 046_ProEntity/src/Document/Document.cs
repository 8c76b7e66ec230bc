using Pro.Common.ErrorReporting;
using Pro.Loro;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace Pro.Entity.Document;

public partial class Document : Subscriber, IDisposable, IAsyncDisposable
{
    // Set (lock-free) once disposal is requested.  While an entity is still
    // reactive the queued action could run after the document is gone and
    // touch a destructed native doc; the guarded overloads below drop it and
    // release the incoming entity instead.
    private bool IsDisposeRequested => Volatile.Read(ref _disposeRequested) != 0;

    /// <summary>
    /// The flag is true only for diffs of changes made here (local commits), which are to be sent on.
    /// </summary>
    public IObservable<(ICanExportSnapshot source, bool asyncShouldNotify)> WhenChangeHappened => _changeSubject;

    public void RunChangeCore(Action change, IDisposable incomingEntity)
    {
        // The disposal and import checks run when the queued action executes, not when it is
        // enqueued.
        Scheduler.Invoke(() =>
        {
            if (IsDisposeRequested)
            {
                incomingEntity?.Dispose();
                return;
            }

            if (_isApplyingDiff)
            {
                // Reject writes from inside a diff callback (import).
                // Transacting mid-import would deadlock the native doc; drop
                // loudly instead of hanging, and release the incoming entity
                // we were about to wire in.
                incomingEntity?.Dispose();
                ReportSuppressedChange();
                return;
            }

            change();
        });
    }

    public void RunChangeCore(Action change, IEnumerable incomingEntities)
    {
        Scheduler.Invoke(() =>
        {
            if (IsDisposeRequested)
            {
                DisposeAll(incomingEntities);
                return;
            }

            if (_isApplyingDiff)
            {
                // Same guard as above.
                DisposeAll(incomingEntities);
                ReportSuppressedChange();
                return;
            }

            change();
        });
    }

    public void PerformChangesCore(Action changes) => PerformChanges(changes);

    public Document(IEntityScheduler scheduler, LoroDoc doc, ulong peerId, IErrorReporter errorReporter)
    {
        _changeSubject = new Subject<(ICanExportSnapshot, bool)>();
        // Continuations run asynchronously, so DisposeAsync awaiters never run inline inside
        // TrySetResult on the scheduler.
        _teardownComplete = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        Scheduler = scheduler;
        _errorReporter = errorReporter;
        doc.SetPeerId(peerId);
        Doc = doc;
        _subscription = Doc.SubscribeRoot(this);
    }

    public void OnDiff(DiffEvent diff)
    {
        // The diff is disposed on every path, including the early return during disposal.
        using var _ = diff;

        // During disposal the native doc may already be destructed; an
        // unguarded dispatch would touch a freed native instance.
        if (IsDisposeRequested)
        {
            return;
        }

        try
        {
            OnDiffReceived(diff);
        }
        // Failures raised while one of our own native calls is running are
        // parked and rethrown by CallLoro once that call returns.
        catch (Exception ex) when (_isInLoroCall)
        {
            ParkDiffFailure(ex);
        }
        finally
        {
            try
            {
                // This sits in finally so that subscribers are notified even when OnDiffReceived
                // failed.
                _changeSubject.OnNext(((ICanExportSnapshot)this, diff.TriggeredBy == EventTriggerKind.Local));
            }
            catch (Exception ex) when (_isInLoroCall)
            {
                ParkDiffFailure(ex);
            }
        }
    }

    private void ParkDiffFailure(Exception exception) =>
        (_diffFailures ??= new()).Add(exception);

    private static void ThrowDiffFailures(List<Exception>? failures)
    {
        if (failures is null)
            return;

        if (failures.Count == 1)
        {
            // Throw keeps the original stack and never returns, so the aggregate below is reached
            // only for two or more failures.
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failures[0]).Throw();
        }

        throw new AggregateException(failures);
    }

    private void CallLoro(Action call) => CallLoro<object?>(() => { call(); return null; });

    // Establishes the guard context for a native call: the diff-failure slot
    // (exceptions parked by our diff callback, rethrown after the call) and
    // the in-call flag.  Saves and restores the previous context, so nesting
    // works.
    private T CallLoro<T>(Func<T> call)
    {
        var previousFailures = _diffFailures;
        var previousInLoroCall = _isInLoroCall;
        // The slot starts empty so that this call rethrows only failures parked during it.
        _diffFailures = null;
        _isInLoroCall = true;

        try
        {
            var result = call();
            // This is reached only when call returns normally. If call throws, failures parked
            // during it are dropped when the slot is restored.
            ThrowDiffFailures(_diffFailures);
            return result;
        }
        finally
        {
            _diffFailures = previousFailures;
            _isInLoroCall = previousInLoroCall;
        }
    }

    protected virtual void OnDiffReceived(DiffEvent diff)
    {
    }

    // Called on the scheduler context by Teardown.
    protected internal virtual void DisposeOwnedState()
    {
    }

    // Requests disposal and returns immediately (device threads, reactive
    // chains).
    public void ScheduleDispose()
    {
        // Only the first caller through the Interlocked exchange proceeds, so teardown runs at
        // most once.
        if (!TryBeginDispose())
        {
            return;
        }

        GC.SuppressFinalize(this);
        // Nothing awaits this task; RunTeardownAsync reports its own failure.
        _ = RunTeardownAsync();
    }

    public async ValueTask DisposeAsync()
    {
        if (TryBeginDispose())
        {
            GC.SuppressFinalize(this);
            _ = RunTeardownAsync();
        }

        // Every caller, including those that lost the race, waits for the same teardown result.
        await _teardownComplete.Task.ConfigureAwait(false);
    }

    /// <summary>
    /// Returns without waiting for teardown.
    /// </summary>
    public void Dispose() => ScheduleDispose();

    private void Teardown()
    {
        try
        {
            DisposeOwnedState();
        }
        finally
        {
            // Released even if DisposeOwnedState throws. The subscription goes before the native
            // doc it is attached to.
            _subscription.Dispose();
            _changeSubject.Dispose();
            Doc.Dispose();
        }
    }

    private async Task RunTeardownAsync()
    {
        try
        {
            // Queued on the scheduler, so teardown runs after actions already queued there.
            await Scheduler.InvokeAsync(Teardown).ConfigureAwait(false);
            _teardownComplete.TrySetResult(true);
        }
        catch (Exception ex)
        {
            _teardownComplete.TrySetException(ex);
            // This catch is the only place the teardown's exception is
            // observed; without it the failure is swallowed.
            _errorReporter.Error(ex, "Document teardown failed.");
        }
    }

    private bool TryBeginDispose() => Interlocked.Exchange(ref _disposeRequested, 1) == 0;

    public void Import(byte[] data)
    {
        // Mark import replay as a guard context so writes executed inside the
        // native Import callback are rejected with a report instead of
        // transacting while the native Import holds its lock.
        Scheduler.Invoke(() =>
        {
            if (IsDisposeRequested)
            {
                return;
            }

            // The previous flag is restored afterwards, so nested imports leave the outer guard
            // intact.
            var previous = _isApplyingDiff;
            _isApplyingDiff = true;

            try
            {
                CallLoro(() => Doc.Import(data));
            }
            finally
            {
                _isApplyingDiff = previous;
            }
        });
    }

    public void PerformChanges(Action changes)
    {
        if (changes == null)
        {
            throw new ArgumentNullException(nameof(changes));
        }

        Scheduler.Invoke(() => CallLoro(() =>
        {
            // A document can be disposed while a change for it is still
            // queued; against the destructed native doc the transaction would
            // fail.  _disposeRequested is lock-free.
            if (IsDisposeRequested)
            {
                return;
            }

            // The transaction spans every write in changes and ends when that delegate returns or
            // throws.
            using var doc = Doc.Transaction(Origin: "PROPERTYDOC");
            changes();
        }));
    }

    public Task<(byte[] doc, byte[] changes, byte[] versionVector)> ExportSnapshotInformationAsync(byte[] fromVersionVector) =>
        Scheduler.InvokeAsync(() => CallLoro(() =>
       {
           using var doc = VersionVector.Decode(fromVersionVector);
           var snapShot = Doc.ExportSnapshot();
           var updates = Doc.ExportUpdates(doc);
           // Read in the same scheduler call as the exports, so the vector matches the bytes
           // returned.
           using var versionVector = Doc.StateVv();

           return (doc: snapShot, changes: updates, versionVector: versionVector.Encode());
       }));

    // Serialized with committing transactions on the scheduler context:
    // continue from the returned vector to converge without replaying.

    public Task<(byte[] doc, byte[] versionVector)> ExportUpdateInformationAsync(byte[] fromVersionVector) =>
        Scheduler.InvokeAsync(() => CallLoro(() =>
        {
            using var doc = VersionVector.Decode(fromVersionVector);
            var updates = Doc.ExportUpdates(doc);
            using var versionVector = Doc.StateVv();

            return (doc: updates, versionVector: versionVector.Encode());
        }));

    // ExportSnapshot and StateVv both run on the scheduler context, so they
    // do not race concurrent mutations.
    public Task<(byte[] doc, byte[] versionVector)> ExportFullSnapshotWithVersionAsync() =>
        Scheduler.InvokeAsync(() => CallLoro(() =>
        {
            var doc = Doc.ExportSnapshot();
            using var versionVector = Doc.StateVv();
            return (doc, versionVector: versionVector.Encode());
        }));

    public Task<byte[]> ExportFullSnapshotAsync() => Scheduler.InvokeAsync(() => CallLoro(Doc.ExportSnapshot));

    public byte[] ExportFullSnapshot() => Scheduler.Invoke(() => CallLoro(Doc.ExportSnapshot));

    public byte[] ExportUpdateFromVersionVector(byte[] versionVector) => Scheduler.Invoke(() => CallLoro(() =>
    {
        using var version = VersionVector.Decode(versionVector);
        return Doc.ExportUpdates(version);
    }));

    public Task<byte[]> ExportUpdateFromVersionVectorAsync(byte[] versionVector) => Scheduler.InvokeAsync(() => CallLoro(() =>
    {
        using var version = VersionVector.Decode(versionVector);
        return Doc.ExportUpdates(version);
    }));

    public byte[] GetVersionVector() => Scheduler.Invoke(() => CallLoro(() =>
    {
        using var version = Doc.StateVv();
        return EncodeInPeerOrder(version);
    }));

    // VersionVector.Encode() follows hash-table iteration order, so observers
    // hashing the bytes could disagree on equal contents; encode in peer
    // order instead.
    private static byte[] EncodeInPeerOrder(VersionVector version)
    {
        // Sorted by peer id, so equal contents always encode to equal bytes.
        var entries = version.ToHashmap().OrderBy(entry => entry.Key).ToList();

        void WriteVarint(List<byte> bytes, ulong value)
        {
            // Writes 7 bits per byte, low bits first, with the high bit set on every byte except
            // the last. For example, 300 becomes 0xAC 0x02.
            while (value >= 128)
            {
                bytes.Add((byte)(value | 128));
                value >>= 7;
            }
            bytes.Add((byte)value);
        }

        var bytes = new List<byte>();
        // The entry count comes first, so a reader knows how many pairs follow.
        WriteVarint(bytes, (ulong)entries.Count);
        foreach (var entry in entries)
        {
            WriteVarint(bytes, entry.Key);
            // i32 counter: zigzag.
            WriteVarint(bytes, (uint)((entry.Value << 1) ^ (entry.Value >> 31)));
        }

        return bytes.ToArray();
    }

    private void ReportSuppressedChange()
    {
        // Synthetic throwaway exception, never a propagated failure: this
        // captures only the reporting point's own frame chain so the report
        // shows who tried to write.
        var exception = new InvalidOperationException(
            "A document change was attempted while this document was applying a Loro diff (import). " +
            "Such re-entrant writes are dropped to avoid deadlocking on Loro's transaction lock; " +
            "fix the code path that mutates the document from inside a diff callback.\n" +
            "Change requested from:\n" + new StackTrace(fNeedFileInfo: true));

        _errorReporter.Error(exception, "A document change was suppressed.");
    }

    internal static void DisposeAll(IEnumerable entities)
    {
        foreach (var entity in entities)
        {
            (entity as IDisposable)?.Dispose();
        }
    }
}
