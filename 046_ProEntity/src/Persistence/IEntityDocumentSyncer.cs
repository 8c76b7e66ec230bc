using Pro.Loro;

namespace Pro.Entity.Persistence
{
    /// <summary>
    /// Owns one document on disk. Disposing it ends its use of that document.
    /// </summary>
    public interface IEntityDocumentSyncer<out TDocument> : IDisposable, IAsyncDisposable where TDocument : IEntityDocument
    {
        /// <summary>Disposing ends the use of the document at once; the task is complete on return.</summary>
        ValueTask IAsyncDisposable.DisposeAsync()
        {
            Dispose();
            return ValueTask.CompletedTask;
        }

        TDocument Document { get; }
        
        Guid Id { get; }

        /// <summary>
        /// RenameFile and MoveFile change the file on disk. FileRenamed and FileMoved record a
        /// change that was already made elsewhere.
        /// </summary>
        void RenameFile(string newBaseFileName);

        /// <summary>
        /// When newBaseFileName is null, the current base name is kept.
        /// </summary>
        void MoveFile(string newContainingDirectory, string? newBaseFileName = null);

        void FileRenamed(string newBaseFileName);

        void FileMoved(string newContainingDirectory, string? newBaseFileName = null);

        void Delete();

        void AddToDocumentRegistry(string relativeDirectoryPath, DocumentType documentType);
    }
}
