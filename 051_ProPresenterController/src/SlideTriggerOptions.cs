/*
 * Carries the settings for triggering a slide, fixed at construction; the constructor rejects a
 * Bible presentation lacking a Bible extension, and the destination is derived from the cue rather
 * than stored.
 */
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;

namespace ProPresenter.Controller;

public class SlideTriggerOptions
{
    public bool OverrideEnable { get; }
    public bool SuppressGotoNext { get; }
    public CustomPresentation? BiblePresentation { get; }
    public TimelineTriggerOptions? Timeline { get; }
    public ProPresenterCue? Cue { get; }
    public Playlist<ProPresenterCue>? Playlist { get; }

    /// <summary>
    /// Null when no cue is set, the cue is not a document cue, or it has no document action.
    /// </summary>
    public OutputDestination? Destination => (Cue as IDocumentCue)?.DocumentAction?.Destination;

    public bool LiveEditRetrigger { get; }

    public SlideTriggerOptions(bool overrideEnable = false, bool suppressGoToNext = false,
        CustomPresentation? biblePresentation = null, TimelineTriggerOptions? timeline = null,
        ProPresenterCue? cue = null, Playlist<ProPresenterCue>? playlist = null, bool liveEditRetrigger = false)
    {
        // Null is allowed; only a presentation given without a Bible extension fails, before any
        // property is set.
        if (biblePresentation is not null && !(biblePresentation.Extension is BiblePresentationExtension))
            throw new ArgumentException("The presentation supplied as a Bible presentation must carry a Bible extension.", nameof(biblePresentation));

        OverrideEnable = overrideEnable;
        SuppressGotoNext = suppressGoToNext;
        BiblePresentation = biblePresentation;
        Timeline = timeline;
        Cue = cue;
        Playlist = playlist;
        LiveEditRetrigger = liveEditRetrigger;
    }
}
