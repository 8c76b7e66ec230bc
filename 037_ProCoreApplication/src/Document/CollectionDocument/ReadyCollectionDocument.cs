/*
 * Serializes a document whose bytes are held in memory, appending to the TSelector-chosen list an
 * entry with its id, path and a Ready part holding the data.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.CollectionDocument;

public abstract record ReadyCollectionDocument<TSelector>(string Path, Guid Id, byte[] Data) : IReadyDocument
    where TSelector : IDocumentCollectionSelector
{
    public void SerializeTo(DocumentSet documentSet)
    {
        // ByteString.CopyFrom copies Data, so later changes to the array do not reach the entry.
        // Each call appends another entry.
        TSelector.GetDocumentCollection(documentSet).Add(new SerializationInterop.RVProtoData.Service.Document.Document
        {
            Uuid = Id.ToString(),
            Path = Path,
            Ready = new Ready { Data = ByteString.CopyFrom(Data) }
        });
    }
}
