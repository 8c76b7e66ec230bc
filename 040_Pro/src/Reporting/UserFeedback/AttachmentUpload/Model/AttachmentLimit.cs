using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model;

/// <summary>
/// The size limit and the most files allowed for one file extension.
/// </summary>
public record AttachmentLimit(
    [property: JsonPropertyName("extension")] string Extension,
    [property: JsonPropertyName("sizeLimit")] long SizeLimit,
    [property: JsonPropertyName("maxQuantity")] int MaxQuantity);
