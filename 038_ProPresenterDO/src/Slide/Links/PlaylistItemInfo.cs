/*
 * Holds two snapshots read by slide links: ArrangementInformation keeps slide position counts, and
 * PlaylistItemInfo keeps the names of the playlist, the current and next items, their arrangements
 * and headers. The cue-based constructor derives each string from the cues and turns missing
 * values into empty strings. The string constructor stores its arguments unchanged, nulls
 * included.
 */
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Slide.Links
{
    public class ArrangementInformation : IArrangementInformation
    {
        public int CurrentSlideNumber { get; }
        public int SlidesRemaining { get; }
        public int TotalSlideCount { get; }

        /// <summary>
        /// Values are stored as given, with no check that they agree with one another.
        /// </summary>
        public ArrangementInformation(int currentSlideNumber, int slidesRemaining, int totalSlideCount)
        {
            CurrentSlideNumber = currentSlideNumber;
            SlidesRemaining = slidesRemaining;
            TotalSlideCount = totalSlideCount;
        }
    }

    public class PlaylistItemInfo : IPlaylistItemInfo
    {
        #region Properties

        public string Playlist { get; }

        public string CurrentPlaylistItem { get; }

        public string CurrentPlaylistItemArrangement { get; }

        public string NextPlaylistItem { get; }

        public string NextPlaylistItemArrangement { get; }

        public string CurrentHeader { get; }

        public string NextHeader { get; }
        #endregion

        #region .ctor

        public PlaylistItemInfo(
            IPlaylist<ProPresenterCue> playlist,
            ProPresenterCue currentItem,
            ProPresenterCue nextItem,
            ProPresenterCue currentHeader,
            ProPresenterCue nextHeader,
            string currentItemArrangementName = null,
            string nextItemArrangementName = null)
        {
            // Gives the arrangement name only when the document's active arrangement is an
            // Arrangement and not the master; a null document, action or arrangement, or the
            // master, gives an empty string.
            string getArrangementName(IDocumentCue doc) => doc?.DocumentAction?.ActiveArrangement is Arrangement arrangement && !arrangement.IsMaster
                                ? arrangement.Name
                                : string.Empty;

            CurrentPlaylistItem = currentItem?.Name ?? string.Empty;
            // An explicit name wins, even an empty one; otherwise a document cue supplies it.
            // Passing "" keeps "" without a lookup, and a cue that is not a document cue gives an
            // empty string.
            CurrentPlaylistItemArrangement = currentItemArrangementName ?? (currentItem is IDocumentCue currentDocCue ? getArrangementName(currentDocCue) : string.Empty);

            NextPlaylistItem = nextItem?.Name ?? string.Empty;
            NextPlaylistItemArrangement = nextItemArrangementName ?? (nextItem is IDocumentCue nextDocCue ? getArrangementName(nextDocCue) : string.Empty);

            CurrentHeader = currentHeader?.Name ?? string.Empty;
            NextHeader = nextHeader?.Name ?? string.Empty;

            Playlist = playlist?.Name ?? string.Empty;
        }

        /// <summary>
        /// Stores the arguments exactly as passed, so nulls stay null, unlike the cue-based
        /// constructor.
        /// </summary>
        public PlaylistItemInfo(
            string currentPlaylistItem, 
            string currentPlaylistItemArrangement, 
            string nextPlaylistItem, 
            string nextPlaylistItemArrangement, 
            string currentHeader, 
            string nextHeader, 
            string playlist)
        {
            CurrentPlaylistItem = currentPlaylistItem;
            CurrentPlaylistItemArrangement = currentPlaylistItemArrangement;
            NextPlaylistItem = nextPlaylistItem;
            NextPlaylistItemArrangement = nextPlaylistItemArrangement;
            CurrentHeader = currentHeader;
            NextHeader = nextHeader;
            Playlist = playlist;
        }
        #endregion
    }
}
