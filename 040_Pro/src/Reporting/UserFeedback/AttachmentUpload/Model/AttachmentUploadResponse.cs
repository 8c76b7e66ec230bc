using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model;

/// <summary>
/// Where to upload an attachment (with the headers the upload must carry), where it can be viewed
/// afterwards, and the identifier a report refers to it by.
/// </summary>
public record AttachmentUploadResponse(
    [property: JsonPropertyName("uploadUrl")] string UploadUrl,
    [property: JsonPropertyName("viewUrl")] string ViewUrl,
    [property: JsonPropertyName("uploadHeaders")] IReadOnlyList<UploadHeader> UploadHeaders,
    [property: JsonPropertyName("identifier")] string Identifier);
