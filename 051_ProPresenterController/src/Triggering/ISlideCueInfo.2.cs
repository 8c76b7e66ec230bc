/*
 * Read-only view of a triggered slide cue: its timeline info, plus the original document cue,
 * current and next slides, and playlist it came from.
 */
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller.Triggering;

public interface ISlideCueInfo
{
    TimelineSlideInfo TimelineSlideInfo { get; }

    IDocumentCue OriginalDocumentCue { get; }
    ArrangedCue OriginalCurrentSlide { get; }
    SlideCue OriginalNextSlide { get; }

    Playlist<ProPresenterCue> OriginalPlaylist { get; }
}
