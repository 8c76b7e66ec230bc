/*
 * JSON shapes of a song search response: a list of results, each with an ID, number, title,
 * authors and preview text, with empty values when keys are missing.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.SongSelect.Model.Songs.Song {
    public class SongSearchResults {
        [JsonPropertyName("results")]
        public SongSearchResult[] Results { get; init; } = [];
    }

    public class SongSearchResult {
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        [JsonPropertyName("songNumber")]
        public int SongNumber { get; init; }

        [JsonPropertyName("title")]
        public string Title { get; init; } = string.Empty;

        [JsonPropertyName("authors")]
        public string[] Authors { get; init; } = [];

        [JsonPropertyName("lyricsPreview")]
        public string LyricsPreview { get; init; } = string.Empty;
    }
}
