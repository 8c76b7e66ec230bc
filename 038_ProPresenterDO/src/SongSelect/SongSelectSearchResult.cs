/*
 * An immutable search result for display, created only inside this assembly, holding the authors
 * as a single string rather than the array the JSON model carries.
 */
namespace ProPresenter.DO.SongSelect {
    /// <summary>
    /// One catalogue match of a search.
    /// </summary>
    public class SongSelectSearchResult : ISongSelectSearchResult {
        public string ID { get; }
        public int SongNumber { get; }
        public string Title { get; }
        public string Authors { get; }
        public string LyricsPreview { get; }

        internal SongSelectSearchResult(string id, int songNumber, string title, string authors, string lyricsPreview) {
            ID = id;
            SongNumber = songNumber;
            Title = title;
            Authors = authors;
            LyricsPreview = lyricsPreview;
        }
    }
}
