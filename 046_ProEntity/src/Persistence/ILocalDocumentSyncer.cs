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
    }
}
