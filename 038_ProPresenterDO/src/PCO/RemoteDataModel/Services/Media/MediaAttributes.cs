/*
 * Holds a media item's JSON attributes: timestamps, title and themes, thumbnail and preview file
 * details, length, media type and URLs. Everything is optional when read.
 */
using System.Text.Json.Serialization;
using Pro.Common.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Media;

public class MediaAttributes
{
    [JsonPropertyName("created_at")]
    public DateTime? CreatedAt { get; init; }

    [JsonPropertyName("updated_at")]
    public DateTime? UpdatedAt { get; init; }

    [JsonPropertyName("themes")]
    public string? Themes { get; init; }

    [JsonPropertyName("title")]
    public string? Title { get; init; }

    [JsonPropertyName("thumbnail_file_name")]
    public string? ThumbnailFileName { get; init; }

    [JsonPropertyName("thumbnail_content_type")]
    public string? ThumbnailContentType { get; init; }

    /// <summary>
    /// The sizes and length are plain longs read through MayBeNullValueConverter, not nullable
    /// types, so readers cannot tell an absent value from a real one just from the type.
    /// </summary>
    [JsonConverter(typeof(MayBeNullValueConverter<long>))]
    [JsonPropertyName("thumbnail_file_size")]
    public long ThumbnailFileSize { get; init; }

    [JsonPropertyName("thumbnail_updated_at")]
    public DateTime? ThumbnailUpdatedAt { get; init; }

    [JsonPropertyName("preview_file_name")]
    public string? PreviewFileName { get; init; }

    [JsonPropertyName("preview_content_type")]
    public string? PreviewContentType { get; init; }

    [JsonConverter(typeof(MayBeNullValueConverter<long>))]
    [JsonPropertyName("preview_file_size")]
    public long PreviewFileSize { get; init; }

    [JsonPropertyName("preview_updated_at")]
    public DateTime? PreviewUpdatedAt { get; init; }

    [JsonConverter(typeof(MayBeNullValueConverter<long>))]
    [JsonPropertyName("length")]
    public long Length { get; init; }

    /// <summary>
    /// A MediaType equal to the enum's default value is left out when writing.
    /// </summary>
    [JsonPropertyName("media_type")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public MediaType MediaType { get; init; }

    /// <summary>
    /// This is the API's own text for the type, kept apart from the MediaType enum above.
    /// </summary>
    [JsonPropertyName("media_type_name")]
    public string? MediaTypeName { get; init; }

    [JsonPropertyName("thumbnail_url")]
    public string? ThumbnailUrl { get; init; }

    [JsonPropertyName("creator_name")]
    public string? CreatorName { get; init; }

    [JsonPropertyName("preview_url")]
    public string? PreviewUrl { get; init; }

    [JsonPropertyName("image_url")]
    public string? ImageUrl { get; init; }
}
