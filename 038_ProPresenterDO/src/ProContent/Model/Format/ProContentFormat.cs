/*
 * Defines a format with a name, dimensions and optional frame rate, interlacing, file type and
 * relative path, and converts it to and from JSON text. Each property has an explicit lowercase or
 * snake-case JSON name, such as relative_path. An explicit cast from a string parses that text,
 * and ToString writes it back.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Model.Format;

/// <summary>
///     Represents a format definition for a ProContent 
/// </summary>
/// <param name="Id">
///     The format's unique identifier.
/// </param>
public record ProContentFormat(
    string          Id,
    string          Name,
    int             Width,
    int             Height,
    double?         Framerate    = null,
    bool?           Interlaced   = null,
    string?         FileType     = null,
    string?         RelativePath = null
) : IProContentFormat
{
    /// <inheritdoc />
    [JsonPropertyName("id")]
    public string Id { get; init; } = Id;

    /// <inheritdoc />
    [JsonPropertyName("name")]
    public string Name { get; init; } = Name;

    /// <inheritdoc />
    [JsonPropertyName("width")]
    public int Width { get; init; } = Width;

    /// <inheritdoc />
    [JsonPropertyName("height")]
    public int Height { get; init; } = Height;

    /// <inheritdoc />
    [JsonPropertyName("framerate")]
    public double? Framerate { get; init; } = Framerate;

    /// <inheritdoc />
    [JsonPropertyName("interlaced")]
    public bool? Interlaced { get; init; } = Interlaced;

    /// <inheritdoc />
    [JsonPropertyName("filetype")]
    public string? FileType { get; init; } = FileType;

    /// <inheritdoc />
    [JsonPropertyName("relative_path")]
    public string? RelativePath { get; init; } = RelativePath;

    /// <summary>
    /// Null or empty text gives null instead of throwing. Malformed JSON makes Deserialize throw a
    /// JsonException.
    /// </summary>
    public static explicit operator ProContentFormat(string? value)
    {
        return string.IsNullOrEmpty(value) ? null : JsonSerializer.Deserialize<ProContentFormat>(value);
    }

    public override string ToString()
    {
        // WhenWritingDefault drops null optionals and also zero Width or Height. A 1920x0 format
        // therefore serializes without a height key, and parsing that text back still gives a
        // height of 0.
        return JsonSerializer.Serialize(this, new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
        });
    }
}
