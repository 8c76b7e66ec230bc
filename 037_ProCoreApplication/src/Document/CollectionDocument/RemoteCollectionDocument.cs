/*
 * Serializes a document known only by path and id, appending to the TSelector-chosen list an entry
 * whose Remote part is left empty.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.CollectionDocument;

public abstract record RemoteCollectionDocument<TSelector>(string Path, Guid Id) : IDocument
    where TSelector : IDocumentCollectionSelector
{
    public void SerializeTo(DocumentSet documentSet)
    {
        // No fields of Remote are filled, so only Uuid and Path carry data for this entry.
        TSelector.GetDocumentCollection(documentSet).Add(new SerializationInterop.RVProtoData.Service.Document.Document
        {
            Uuid = Id.ToString(),
            Path = Path,
            Remote = new Remote()
        });
    }
}
