/*
 * Describes a presentation file on local disk by its path, id and file timestamp. It appends this
 * to a DocumentSet as a Presentation with a Local part.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Presentation;

public class LocalPresentationDocument(string path, Guid id, DateTimeOffset fileTimestamp): IDocument {
    private string _path = path;
    private Guid _id = id;
    private DateTimeOffset _fileTimestamp = fileTimestamp;

    public void SerializeTo(DocumentSet documentSet) {
        // Timestamp is in milliseconds since the Unix epoch, so one second past the epoch becomes
        // 1000.
        var presentation = new SerializationInterop.RVProtoData.Service.Document.Presentation() {
            Uuid = _id.ToString(),
            Path = _path,
            Local = new Local {
                Timestamp = (ulong)_fileTimestamp.ToUnixTimeMilliseconds()
            }
        };
        documentSet.Presentations.Add(presentation);
    }
}
