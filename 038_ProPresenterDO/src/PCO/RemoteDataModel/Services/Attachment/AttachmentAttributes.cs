/*
 * Holds an attachment's timestamps, file name, size and thumbnail URL, plus an upload identifier
 * used when creating one.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;

public class AttachmentAttributes
{
    [JsonPropertyName("created_at")]
    public DateTime? CreatedAt { get; init; }

    [JsonPropertyName("updated_at")]
    public DateTime? UpdatedAt { get; init; }

    [JsonPropertyName("filename")]
    public string? Filename { get; init; }

    /// <summary>
    /// A size of 0 is left out when writing, so an attachment created for upload need not send a
    /// size.
    /// </summary>
    [JsonPropertyName("file_size")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public long FileSize { get; init; }

    [JsonPropertyName("thumbnail_url")]
    public string? ThumbnailUrl { get; init; }

    /// <summary>
    ///     Important for upload only
    /// </summary>
    [JsonPropertyName("file_upload_identifier")]
    public string? FileUploadIdentifier { get; init; }
}
