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
        /// True until Core has taken the document this syncer created.
        /// </summary>
        bool IsAwaitingInitialPublication { get; }

        Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync();

        /// <summary>
        /// RenameFileAsync and MoveFileAsync relocate the document in Core; relist also lists it
        /// again in the library. When newBaseFileName is null, the current base name is kept.
        /// </summary>
        Task<DocumentRelocation> RenameFileAsync(string newBaseFileName, bool relist = false);

        Task<DocumentRelocation> MoveFileAsync(string newLogicalDirectory, string? newBaseFileName = null, bool relist = false);

        /// <summary>
        /// False when the registry refuses; the document is then left as it is.
        /// </summary>
        Task<bool> DeleteAsync(bool unlist = false);

        /// <summary>
        /// Drops a document Core has not taken yet, without removing it from the registry first.
        /// </summary>
        ValueTask DiscardUnpublishedAsync();

        void FileRenamed(string newBaseFileName);

        void FileMoved(string newContainingDirectory, string? newBaseFileName = null);

#if LEGACY_ENTITY_GENERATION // members of the file-based generation (EntityDocumentSyncer.2.cs)
        /// <summary>
        /// RenameFile and MoveFile change the file on disk. FileRenamed and FileMoved record a
        /// change that was already made elsewhere.
        /// </summary>
        void RenameFile(string newBaseFileName);

        /// <summary>
        /// When newBaseFileName is null, the current base name is kept.
        /// </summary>
        void MoveFile(string newContainingDirectory, string? newBaseFileName = null);

        void Delete();

        void AddToDocumentRegistry(string relativeDirectoryPath, DocumentType documentType);
#endif
    }
}
