/*
 * Carries one user feedback submission for IUserFeedbackConsumer.PostFeedbackAsync.
 * System.Text.Json serializes it with camel-case JSON names such as typeOfRequest and
 * externalAttachments.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model
{
    /// <summary>
    /// Positional record, so all nine values are given at construction and equality compares them
    /// by value.
    /// </summary>
    public record FeedbackReport(
        [property: JsonPropertyName("email")] string Email,
        [property: JsonPropertyName("hardwareId")] string HardwareId,
        [property: JsonPropertyName("activationKey")] string ActivationKey,
        [property: JsonPropertyName("description")] string Description,
        [property: JsonPropertyName("externalAttachments")] List<Attachment> ExternalAttachments,
        [property: JsonPropertyName("typeOfRequest")] string TypeOfRequest,
        [property: JsonPropertyName("subject")] string Subject,
        [property: JsonPropertyName("name")] string Name,
        [property: JsonPropertyName("ticketId")] string TicketId);
}
