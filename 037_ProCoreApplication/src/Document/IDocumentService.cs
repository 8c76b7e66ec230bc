/*
 * Declares the application-facing document service in plain types: Guids, byte arrays, relative
 * paths and a DocumentType enum instead of proto requests. Its observables report patches,
 * document requests by id, additions, availability, relocations and removals. Its async methods
 * load, patch, add, relocate and remove documents.
 */
using Pro.CoreApplication.Document.Interaction;

namespace Pro.CoreApplication.Document;

public enum DocumentType
{
    Presentation,
    Theme,
    Transition,
    Effect
}

public interface IDocumentService
{
    System.IObservable<DocumentPatch> WhenPatchReceived { get; }

    System.IObservable<Guid> WhenDocumentRequested { get; }

    System.IObservable<DocumentAdd> WhenDocumentAdded { get; }

    System.IObservable<DocumentAvailable> WhenDocumentAvailable { get; }

    System.IObservable<DocumentRelocate> WhenDocumentRelocated { get; }

    System.IObservable<DocumentRemove> WhenDocumentRemoved { get; }

    Task LoadAsync(Guid documentId, byte[] data);

    Task PatchAsync(DocumentPatch patch);

    Task AddAsync(Guid documentId, byte[] data, string relativeFilePath, DocumentType documentType);

    Task RelocateAsync(Guid documentId, DocumentType documentType, string toRelativeFilePath);

    Task RemoveAsync(Guid documentId);
}
