/*
 * Contract for owning a document and renaming or deleting its stored files.
 */
namespace Pro.Entity.Persistance;

public interface IEntityDocumentSyncer<out TDocument> : IDisposable where TDocument : IDocument
{
    TDocument Document { get; }
    void RenameFile(string newBaseFileName);
    void Delete();
}
