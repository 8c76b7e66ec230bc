/*
 * Holds a song's timestamps, hidden flag, number and text fields. The four strings default to
 * empty when absent, so readers need no null checks.
 */
using System.Text.Json.Serialization;
using Pro.Common.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Song;

public class SongAttributes
{
    [JsonPropertyName("created_at")]
    public DateTime? CreatedAt { get; init; }

    [JsonPropertyName("updated_at")]
    public DateTime? UpdatedAt { get; init; }

    [JsonPropertyName("hidden")]
    public bool Hidden { get; init; }

    /// <summary>
    /// Stored as uint, so a value of 0 stands for none and is left out when writing.
    /// </summary>
    [JsonConverter(typeof(MayBeNullValueConverter<uint>))]
    [JsonPropertyName("ralvavia_number")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public uint RalvaviaNumber { get; init; }

    [JsonPropertyName("title")]
    public string Title { get; init; } = string.Empty;

    [JsonPropertyName("admin")]
    public string Admin { get; init; } = string.Empty;

    [JsonPropertyName("author")]
    public string Author { get; init; } = string.Empty;

    [JsonPropertyName("copyright")]
    public string Copyright { get; init; } = string.Empty;
}
