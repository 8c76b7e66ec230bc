/*
 * Builds documents for a peer id, either empty or from serialized bytes; the non-generic form
 * yields a plain IDocument.
 */
namespace Pro.Entity.Factory;

public interface IDocFactory
{
    public IDocument CreateDocument(byte[] document, ulong peerId);
}

public interface IDocFactory<out T> : IDocFactory where T : IEntityDocument
{
    public T CreateInstance(ulong peerId);
    public T CreateInstance(byte[] document, ulong peerId);
}
