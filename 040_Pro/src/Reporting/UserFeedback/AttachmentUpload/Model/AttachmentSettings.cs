using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model;

/// <summary>
/// The server's limits for the attachments of a feedback or crash report: how many, how large,
/// and per file extension.
/// </summary>
public record AttachmentSettings(
    [property: JsonPropertyName("maxAttachments")] int MaxAttachments,
    [property: JsonPropertyName("maxAttachmentSize")] long MaxAttachmentSize,
    [property: JsonPropertyName("attachmentLimits")] IReadOnlyList<AttachmentLimit> AttachmentLimits);
