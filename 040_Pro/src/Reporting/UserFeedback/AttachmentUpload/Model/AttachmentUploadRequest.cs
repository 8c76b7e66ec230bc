using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model;

/// <summary>
/// Body of a create-attachment-upload post; IsCrashReport is true for attachments of a crash report.
/// </summary>
public record AttachmentUploadRequest(
    [property: JsonPropertyName("metadata")] AttachmentMetadata Metadata,
    [property: JsonPropertyName("isCrashReport")] bool IsCrashReport);
