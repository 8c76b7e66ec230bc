/*
 * Song fields read from JSON. The string fields start as empty strings, so missing keys leave them
 * empty rather than null. Missing timestamps stay null, and a missing hidden flag reads as false.
 */
using System.Text.Json.Serialization;
using Pro.Common.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Song;

public class SongAttributes
{
    [JsonPropertyName("title")]
    public string Title { get; init; } = string.Empty;

    [JsonPropertyName("created_at")]
    public DateTime? CreatedAt { get; init; }

    [JsonPropertyName("updated_at")]
    public DateTime? UpdatedAt { get; init; }

    [JsonPropertyName("admin")]
    public string Admin { get; init; } = string.Empty;

    [JsonPropertyName("author")]
    public string Author { get; init; } = string.Empty; 

    [JsonPropertyName("copyright")]
    public string Copyright { get; init; } = string.Empty;

    [JsonPropertyName("hidden")]
    public bool Hidden { get; init; }

    /// <summary>
    /// Read and written through MayBeNullValueConverter&lt;uint&gt;; when the value is 0, the field
    /// is left out on writing.
    /// </summary>
    [JsonPropertyName("ralvavia_number")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault), JsonConverter(typeof(MayBeNullValueConverter<uint>))]
    public uint RalvaviaNumber { get; init; }
}
