using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model
{
    /// <summary>
    /// Body of a crash report post: what the crash report form collects, with the same camelCase
    /// wire names as FeedbackReport.
    /// </summary>
    public record CrashReport(
        [property: JsonPropertyName("email")] string Email,
        [property: JsonPropertyName("name")] string Name,
        [property: JsonPropertyName("hardwareId")] string HardwareId,
        [property: JsonPropertyName("description")] string Description,
        [property: JsonPropertyName("externalAttachments")] List<Attachment> ExternalAttachments);
}
