/*
 * Sends collection documents to a DocumentSet's Themes list, so a
 * RemoteCollectionDocument<ThemeCollectionSelector> serializes as a theme entry.
 */
using Google.Protobuf.Collections;
using Pro.CoreApplication.Document.CollectionDocument;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Theme;

public sealed class ThemeCollectionSelector : IDocumentCollectionSelector
{
    public static RepeatedField<SerializationInterop.RVProtoData.Service.Document.Document> GetDocumentCollection(DocumentSet documentSet) => 
        documentSet.Themes;
}
