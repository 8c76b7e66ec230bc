/*
 * Declares a static abstract hook through which each implementing type picks one repeated Document
 * collection out of a DocumentSet.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;
using Google.Protobuf.Collections;
namespace Pro.CoreApplication.Document.CollectionDocument
{
    public interface IDocumentCollectionSelector
    {
        static abstract RepeatedField<Pro.SerializationInterop.RVProtoData.Service.Document.Document> GetDocumentCollection(DocumentSet documentSet);
    }
}
