/*
 * A document writes its serialized form into a given DocumentSet.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document;

public interface IDocument
{
    void SerializeTo(DocumentSet documentSet);
}
