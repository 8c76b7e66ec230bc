/*
 * Lets a document write itself into a proto DocumentSet.
 */
#pragma warning restore CS8632

using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document;

public interface IDocument
{
    void SerializeTo(DocumentSet documentSet);
}
