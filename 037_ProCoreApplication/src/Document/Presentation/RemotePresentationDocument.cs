/*
 * Appends a presentation known only by its path and id to a DocumentSet's presentations, marked
 * with an empty Remote part.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Presentation;

public record RemotePresentationDocument(string Path, Guid Id) : IDocument {
    public void SerializeTo(DocumentSet documentSet) {
        var presentation = new SerializationInterop.RVProtoData.Service.Document.Presentation {
            Uuid = Id.ToString(),
            Path = Path,
            Remote = new Remote()
        };

        documentSet.Presentations.Add(presentation);
    }
}
