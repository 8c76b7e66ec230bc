using System.Collections.Generic;

namespace ProPresenter.DO.SongSelect {
    /// <summary>
    /// A song's lyrics and credits; Copyright and Publisher are comma-separated lists.
    /// </summary>
    public class SongSelectSongInfo {
        public IEnumerable<SongSelectSongPart> Lyrics { get; init; } = [];
        public string Title { get; init; } = string.Empty;
        public string Author { get; init; } = string.Empty;
        public int SongId { get; init; }
        public string Copyright { get; init; } = string.Empty;
        public string Publisher { get; init; } = string.Empty;
    }

    /// <summary>
    /// One part of a song (a verse, a chorus ...).
    /// </summary>
    public class SongSelectSongPart {
        public string LyricText { get; init; } = string.Empty;
        public string PartType { get; init; } = string.Empty;
        public int? PartTypeNumber { get; init; }
        public string PartLabel { get; init; } = string.Empty;
    }
}
