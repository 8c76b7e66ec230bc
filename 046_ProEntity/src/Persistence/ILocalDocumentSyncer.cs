namespace Pro.Entity.Persistence
{
    /// <summary>
    /// Like IEntityDocumentSyncer, but it exposes only the document and has no file operations.
    /// </summary>
    public interface ILocalDocumentSyncer<out T> : IDisposable where T : IDocument
    {
        T Document { get; }
    }
}
