/*
 * Records a locally stored theme's name, Guid and file timestamp, and adds them as a Theme entry
 * to a DocumentSet when serialized.
 */
using System;
using Pro.SerializationInterop.RVProtoData.Service.Document;



namespace Pro.CoreApplication.Document.Presentation;

public class LocalThemeDocument : IDocument
{
    private string name;
    private Guid id;
    private DateTimeOffset fileTimestamp;

    public LocalThemeDocument(string name, Guid id, DateTimeOffset fileTimestamp)
    {
        this.name = name;
        this.id = id;
        this.fileTimestamp = fileTimestamp;
    }

    public void SerializeTo(DocumentSet documentSet)
    {
        global::Pro.SerializationInterop.RVProtoData.Service.Document.Theme theme = new global::Pro.SerializationInterop.RVProtoData.Service.Document.Theme()
        {
            // The default Guid format is 32 lowercase hex digits with hyphens.
            Uuid = id.ToString(),
            Name = name,
            Local = new Local()
            {
                Timestamp = (ulong)fileTimestamp.ToUnixTimeSeconds()
            }
        };
        
        documentSet.Themes.Add(theme);
    }
}
