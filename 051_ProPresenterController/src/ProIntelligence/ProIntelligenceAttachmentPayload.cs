using System.Text.Json.Serialization;

namespace ProPresenter.Controller.ProIntelligence;

/// <summary>
/// What is sent to the model for one attached file: its name and path, what kind of file it is,
/// and the text or image read from it, or a note saying why nothing could be read.
/// </summary>
public sealed class ProIntelligenceAttachmentPayload
{
    public string? Name { get; set; }
    public string? Path { get; set; }
    public string? Kind { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Text { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public ProIntelligenceAttachmentImage? Image { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public int? Pages { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public string? Note { get; set; }
}

/// <summary>An image read from an attachment, base64-encoded, with its media type.</summary>
public sealed record ProIntelligenceAttachmentImage(string MediaType, string Data);
