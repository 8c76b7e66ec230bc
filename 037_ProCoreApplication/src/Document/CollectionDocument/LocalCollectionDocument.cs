/*
 * Serializes a locally stored file by appending one Document to the DocumentSet list picked by
 * TSelector. The entry holds the id as text, the path, and a Local part with the file timestamp.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.CollectionDocument;

public abstract class LocalCollectionDocument<TSelector>(string path, Guid id, DateTimeOffset fileTimestamp) : IDocument
    where TSelector : IDocumentCollectionSelector
{
    public void SerializeTo(DocumentSet documentSet)
    {
        // Each call appends a new entry, so calling twice adds the document twice. Example: a
        // timestamp one second after the Unix epoch is stored as 1000 milliseconds.
        TSelector.GetDocumentCollection(documentSet).Add(new SerializationInterop.RVProtoData.Service.Document.Document
        {
            Uuid = id.ToString(),
            Path = path,
            Local = new Local { Timestamp = (ulong)fileTimestamp.ToUnixTimeMilliseconds() }
        });
    }
}
