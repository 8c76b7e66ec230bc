namespace Pro.Entity.Persistence
{
    /// <summary>
    /// Like IEntityDocumentSyncer, but it exposes only the document and has no file operations.
    /// </summary>
    public interface ILocalDocumentSyncer<out T> : IDisposable, IAsyncDisposable where T : IDocument
    {
        /// <summary>Disposing ends the use of the document at once; the task is complete on return.</summary>
        ValueTask IAsyncDisposable.DisposeAsync()
        {
            Dispose();
            return ValueTask.CompletedTask;
        }

        T Document { get; }

        /// <summary>
        /// True while state coming from Core is being imported into the document.
        /// </summary>
        bool IsImportingCoreState { get; }

        /// <summary>
        /// Raised when an import of Core's state into the document has finished.
        /// </summary>
        event Action? CoreStateImportFinished;
    }
}
