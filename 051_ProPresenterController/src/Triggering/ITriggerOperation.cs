/*
 * Contract for one trigger operation. It carries the handle, environment, state, clock, slide pool
 * and cue and stage info, and it gathers macro, message and timer data in concurrent bags. Each
 * Attach method takes original cue data and returns an info object that describes that cue for
 * this operation.
 */
using System.Collections.Concurrent;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Clock = Pro.Common.Time.Clock;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide.Custom;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller.Triggering;

public interface ITriggerOperation
{
    /// <summary>
    /// Clock and StageInfo are the only settable properties; all the others are get-only.
    /// </summary>
    Clock Clock { get; set; }

    CueInfo CueInfo { get; }

    TriggerEnvironment Environment { get; }

    TriggerHandle Handle { get; }

    /// <summary>
    /// ConcurrentBag allows adds from several threads without locking and keeps no ordering of
    /// items.
    /// </summary>
    ConcurrentBag<MacroInfo> MacroInfos { get; }

    ConcurrentBag<MessageInfo> MessageInfo { get; }

    ISlidePool SlidePool { get; }

    StageInfo StageInfo { get; set; }

    ProOperationState State { get; }

    ConcurrentBag<TimerInfo> TimerActionData { get; }

    /// <summary>
    /// When omitted, timelineSlideInfo defaults to null and liveEditRetrigger to false.
    /// </summary>
    SlideCueInfo AttachAnnouncementSlideCueInfo(ArrangedCue originalCurrentSlide, SlideCue originalNextSlide, Slide protoSlide, CustomSlide linkedCurrentSlide, CustomSlide linkedNextSlide, Playlist<ProPresenterCue> originalPlaylist, IDocumentCue originalDocumentCue, TimelineSlideInfo timelineSlideInfo = null, bool liveEditRetrigger = false);

    MacroInfo AttachMacroInfo(ProPresenterMacro macro);

    /// <summary>
    /// Generic over the playlist's cue type T, which must derive from ProPresenterCue.
    /// </summary>
    MediaCueInfo<T> AttachMediaCueInfo<T>(CueLocation location, MediaCue mediaCue, Playlist<T> playlist) where T : ProPresenterCue;

    /// <summary>
    /// Same parameters as the announcement variant, plus an isBibleSlide flag that defaults to
    /// false.
    /// </summary>
    PresentationSlideCueInfo AttachPresentationSlideCueInfo(ArrangedCue originalCurrentSlide, SlideCue originalNextSlide, Slide protoSlide, CustomSlide linkedCurrentSlide, CustomSlide linkedNextSlide, Playlist<ProPresenterCue> originalPlaylist, IDocumentCue originalDocumentCue, bool isBibleSlide = false, TimelineSlideInfo timelineSlideInfo = null, bool liveEditRetrigger = false);

    PropCueInfo AttachPropCueInfo(IPropCue originalPropCue, Slide protoSlide);
}
