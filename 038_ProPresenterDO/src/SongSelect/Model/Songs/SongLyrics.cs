/*
 * JSON shapes of a song's lyrics as System.Text.Json reads them; arrays default to empty rather
 * than null when their keys are missing.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.SongSelect.Model.Songs.Lyrics {
    public class SongLyrics {
        [JsonPropertyName("songNumber")]
        public int SongNumber { get; init; }

        [JsonPropertyName("title")]
        public string Title { get; init; } = string.Empty;

        [JsonPropertyName("authors")]
        public string[] Authors { get; init; } = [];

        [JsonPropertyName("copyrights")]
        public string[] Copyrights { get; init; } = [];

        [JsonPropertyName("lyricParts")]
        public LyricPart[] LyricParts { get; init; } = [];
    }

    /// <summary>
    /// Named as the service's fields.
    /// </summary>
    public class LyricPart {
        /// <summary>
        /// These properties carry no name attributes, so their names must match the JSON keys
        /// exactly as written.
        /// </summary>
        public string lyrics { get; init; }
        public string partType { get; init; }
        /// <summary>
        /// Null when the part has no number.
        /// </summary>
        public int? partTypeNumber { get; init; }
        public string partLabel { get; init; }
    }
}
