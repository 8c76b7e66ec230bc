using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model;

/// <summary>
/// The file an attachment upload is created for: its short name, SHA hash and size in bytes.
/// </summary>
public record AttachmentMetadata(
    [property: JsonPropertyName("fileName")] string FileName,
    [property: JsonPropertyName("fileHash")] string FileHash,
    [property: JsonPropertyName("fileSize")] long FileSize);
