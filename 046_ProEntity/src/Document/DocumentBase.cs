/*
 * Wraps a Loro document: it sets the peer id, subscribes to the document root, and on each diff
 * event first publishes a change notification. It then forwards every event whose path starts at
 * the "root" key to the abstract path-level OnDiff, with that first path item removed. Import,
 * export and version-vector methods hand straight to the document.
 */
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using Pro.Loro;

namespace Pro.Entity.Document;

internal abstract class DocumentBase : Subscriber,// 感兴趣变更事件
    IDiffReceiver, // 有实体变更时会收到通知
    IDocument, // 具有文档结构
    ICanExportSnapshot // 可以导出快照
{
    private readonly IDisposable _subscription;
    /// <summary>
    /// Observers of WhenChangeHappened receive this document and a flag that is true when the diff
    /// event was triggered locally.
    /// </summary>
    private readonly SubjectBase<(ICanExportSnapshot snapshot, bool fromSelfPeer)> _exportSnapshotSubject = new Subject<(ICanExportSnapshot snapshot, bool fromSelfPeer)>();
    public abstract void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff);
    public abstract void RegisterLinkedDisposable(IDisposable disposable);

    internal LoroDoc Doc { get; }
    public IObservable<(ICanExportSnapshot source, bool asyncShouldNotify)> WhenChangeHappened => _exportSnapshotSubject;

    protected DocumentBase(LoroDoc doc, ulong peerId)
    {
        doc.SetPeerId(peerId);
        Doc = doc;
        _subscription = Doc.SubscribeRoot(this);
    }

    public void OnDiff(DiffEvent diff)
    {
        // Sent once per diff event, before the path filter runs and even when no event passes it.
        _exportSnapshotSubject.OnNext((this, diff.triggeredBy == EventTriggerKind.Local));
        foreach (var uDiff in diff.events)
        {
            var paths = CollectionsMarshal.AsSpan(uDiff.path);
            // Events with an empty path or a first segment other than the key "root" are skipped;
            // a path [root, a, b] forwards [a, b].
            if (paths.Length <= 0 || paths[0].index is not Pro.Loro.Index.Key { key: "root" }) continue;

            var nextUpdatedPaths = paths[1..];
            OnDiff(nextUpdatedPaths, uDiff.diff);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // A call with false does nothing; only the explicit Dispose releases the subscription,
        // subject and document.
        if (!disposing) return;

        _subscription.Dispose();
        _exportSnapshotSubject.Dispose();
        Doc.Dispose();
    }


    public void Import(byte[] data) => Doc.Import(data);

    public byte[] ExportFullSnapshot() => Doc.ExportSnapshot();

    public byte[] ExportUpdateFromVersionVector(byte[] versionVector) => Doc.ExportUpdates(VersionVector.Decode(versionVector));

    public byte[] GetVersionVector() => Doc.StateVv().Encode();

    /// <summary>
    /// The export runs synchronously on the caller's thread; the task is already complete when
    /// returned.
    /// </summary>
    public Task<byte[]> ExportUpdateFromVersionVectorAsync(byte[] versionVector) => Task.FromResult(ExportUpdateFromVersionVector(versionVector));

    public Task<(byte[] doc, byte[] versionVector)> ExportUpdateInformationAsync(byte[] fromVersionVector)
        => Task.FromResult((ExportUpdateFromVersionVector(fromVersionVector), GetVersionVector()));

    public Task<(byte[] doc, byte[] versionVector)> ExportFullSnapshotWithVersionAsync()
        => Task.FromResult((ExportFullSnapshot(), GetVersionVector()));
}
