/*
 * Appends a theme known only by its path and id, with an empty Remote part, to a DocumentSet's
 * themes.
 */
using Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Theme;

public record RemoteThemeDocument(string Path, Guid Id) : IDocument {
    public void SerializeTo(DocumentSet documentSet) {
        var theme = new SerializationInterop.RVProtoData.Service.Document.Theme {
            Uuid = Id.ToString(),
            Path = Path,
            Remote = new Remote()
        };

        documentSet.Themes.Add(theme);
    }
}
