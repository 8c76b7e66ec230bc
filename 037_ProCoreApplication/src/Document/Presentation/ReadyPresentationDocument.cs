/*
 * Appends a presentation to a DocumentSet under its path and id. Its contents travel inline as
 * bytes, copied into the Ready part.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Presentation;

public record ReadyPresentationDocument(
    string Path,
    Guid Id,
    byte[] Data) : IDocument {
    public void SerializeTo(DocumentSet documentSet) {
        var presentation = new SerializationInterop.RVProtoData.Service.Document.Presentation() {
            Uuid = Id.ToString(),
            Path = Path,
            Ready = new Ready {
                Data = ByteString.CopyFrom(Data)
            }
        };

        documentSet.Presentations.Add(presentation);
    }
}
