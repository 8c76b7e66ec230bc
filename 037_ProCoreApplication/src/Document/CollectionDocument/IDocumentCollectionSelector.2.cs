/*
 * Lets the generic collection document types choose, through a static abstract method, which
 * repeated Document list of a DocumentSet they append to.
 */
using Google.Protobuf.Collections;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.CollectionDocument;

public interface IDocumentCollectionSelector
{
    static abstract RepeatedField<SerializationInterop.RVProtoData.Service.Document.Document> GetDocumentCollection(DocumentSet documentSet);
}
