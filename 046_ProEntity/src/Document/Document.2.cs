/*
 * Wraps a LoroDoc, assigns it a peer id and subscribes to its root. Every diff is then republished
 * as a change event, and import and export calls pass straight through to the doc.
 */
using System.Reactive.Subjects;
using Pro.Loro;

namespace Pro.Entity.Document;

public partial class Document : Subscriber, IDocument
{
    internal LoroDoc Doc { get; }
    public IObservable<(ICanExportSnapshot ChangedDocument, bool IsFromRemote)> WhenChangeHappened => _changeSubject;

    private readonly SubjectBase<(ICanExportSnapshot ChangedDocument, bool IsFromRemote)>
        _changeSubject = new Subject<(ICanExportSnapshot ChangedDocument, bool IsFromRemote)>();
    private readonly IDisposable _subscription;
    
    public Document(LoroDoc doc, ulong peerId)
    {
        // The peer id is set before the doc is stored or subscribed to.
        doc.SetPeerId(peerId);
        Doc = doc;
        _subscription = Doc.SubscribeRoot(this);
    }

    public virtual void OnDiff(DiffEvent diff)
    {
        // IsFromRemote is true only for diffs triggered by Import. Local edits publish false.
        _changeSubject.OnNext((this, diff.triggeredBy == EventTriggerKind.Import));
    }
    
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Teardown order is the root subscription first, then the subject, then the doc itself.
        if (disposing)
        {
            _subscription.Dispose();
            _changeSubject.Dispose();
            Doc.Dispose();
        }
    }

    public void Import(byte[] data)
    {
        Doc.Import(data);
    }

    public byte[] ExportFullSnapshot()
    {
        return Doc.ExportSnapshot();
    }
    
    public byte[] ExportUpdateFromVersionVector(byte[] versionVector)
    {
        // The caller's encoded version vector is decoded, and only updates beyond that version are
        // exported.
        return Doc.ExportUpdates(VersionVector.Decode(versionVector));
    }

    public byte[] GetVersionVector()
    {
        return Doc.StateVv().Encode();
    }
}
