/*
 * One name and value pair, serialized as JSON with the fields "key" and "value".
 */
using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model
{
    public record UploadHeader([property: JsonPropertyName("key")] string Key, [property: JsonPropertyName("value")] string Value);
}
