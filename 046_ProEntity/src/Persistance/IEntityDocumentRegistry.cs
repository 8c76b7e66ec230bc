/*
 * Contract for tracking documents by Guid and exposing one stream of their local changes, tagged
 * with each file id.
 */
using System.Reactive;

namespace Pro.Entity.Persistance;

public interface IEntityDocumentRegistry
{
    IObservable<(Guid fileId, ICanExportSnapshot snapshot)> WhenDocumentChangedLocally { get; }

    bool TryGet(Guid id, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out IDocument? document);

    void Register(Guid id, IDocument document);

    void Unregister(Guid id);
}
