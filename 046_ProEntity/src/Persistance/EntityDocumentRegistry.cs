/*
 * Tracks live documents by file id and merges their local-change notifications into one
 * observable, tagging each notification with its id. Each registered document keeps exactly one
 * forwarding subscription, which is disposed on replacement, removal or disposal. Once the
 * registry is disposed, subscribers see the stream complete.
 */
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Pro.Entity.Persistance;

public sealed class EntityDocumentRegistry : IEntityDocumentRegistry, IDisposable
{
    /// <summary>
    /// Each entry stores the document together with the subscription that forwards its changes, so
    /// removing the entry can also stop the forwarding.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, (IDocument document, IDisposable documentSubscription)> _documents = new();
    private readonly Subject<(Guid fileId, ICanExportSnapshot)> _documentChangedLocallySubject = new();
    private bool _disposed;

    public IObservable<(Guid fileId, ICanExportSnapshot snapshot)> WhenDocumentChangedLocally => _documentChangedLocallySubject;

    public bool TryGet(Guid id, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out IDocument? document)
    {
        if (_documents.TryGetValue(id, out (IDocument value, IDisposable _) entry))
        {
            document = entry.value;
            return true;
        }
        document = null;
        return false;
    }

    public void Register(Guid id, IDocument document)
    {
        // The subscription is created before the entry is stored, so changes are forwarded under
        // this id from the moment of registration.
        var subscription = document.WhenLocalChangeHappened.Subscribe(exporter =>
            _documentChangedLocallySubject.OnNext((id, exporter)));

        // Registering an id that already exists replaces its document and disposes the old
        // forwarding subscription. Without that, both the old and new documents would emit under
        // the same id.
        _documents.AddOrUpdate(id, (document, subscription), (_, oldValue) =>
        {
            oldValue.documentSubscription.Dispose();
            return (document, subscription);
        });
    }

    public void Unregister(Guid id)
    {
        if (_documents.TryRemove(id, out (IDocument _, IDisposable documentSubscription) entry))
        {
            entry.documentSubscription.Dispose();
        }
    }

    public void Dispose()
    {
        // The exchange lets only the first caller run the teardown, so repeated Dispose calls do
        // nothing.
        if (Interlocked.Exchange(ref _disposed, true))
        {
            return;
        }

        foreach ((IDocument _, IDisposable documentSubscription) in _documents.Values)
        {
            documentSubscription.Dispose();
        }

        _documents.Clear();
        // Completing the subject before disposing it signals the end to subscribers instead of
        // leaving them waiting.
        _documentChangedLocallySubject.OnCompleted();
        _documentChangedLocallySubject.Dispose();
    }
}
