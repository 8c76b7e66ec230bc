using System.Diagnostics.CodeAnalysis;

namespace Pro.Entity.Persistence;

/// <summary>
/// Tracks documents by id. Add and Remove take a file path and a type. Register and Unregister take
/// only a save callback and an optional name.
/// </summary>
public interface IEntityDocumentRegistry
{
    bool TryGet(Guid id, [NotNullWhen(true)] out IEntityDocument? document);

    void Add(Guid id, IEntityDocument document, string relativeFilePath, DocumentType documentType,
             Action<ICanExportSnapshot> saveDocument);
    
    void Remove(Guid id);

    /// <summary>
    /// documentName defaults to an empty string when the caller omits it.
    /// </summary>
    void Register(Guid id, IEntityDocument document, Action<ICanExportSnapshot> saveDocument, string documentName = "");

    void Unregister(Guid id);

    void MarkDocumentAsKnownToCore(Guid id);
    
    /// <summary>
    /// Clears every entry.
    /// </summary>
    void Reset();
}
