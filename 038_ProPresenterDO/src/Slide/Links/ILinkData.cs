/*
 * Bundles the live state that links read from: slides, countdowns, messages, playlist, labels,
 * markers, timers and more. It is passed to GetText, GetFormattedText, FormatText and GetFill.
 */
using System.Collections.Generic;
using System.Windows.Media;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Timer;
using Pro.Common.HTTP;
using Pro.DO.Label;
using Rve = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links
{
    public interface ILinkData
    {
        SlideBase CurrentSlide { get; }

        SlideBase NextSlide { get; }

        /// <summary>
        /// This value is nullable, so a missing background color comes back as null instead of a
        /// default color.
        /// </summary>
        Color? PresentationBackgroundColor { get; }

        ICountdownInfo CountdownInfo { get; }

        string StageMessage { get; }

        IPCOLiveInformation PCOLiveInformation { get; }

        ISlideGroupInformation GroupInformation { get; }

        ISlideLabelInfo SlideLabelInfo { get; }

        IPlaylistItemInfo PlaylistItemInfo { get; }

        IAutoAdvanceTimeInfo AutoAdvanceTimeInfo { get; }

        IArrangementInformation ArrangementInformation { get; }

        IKeyInformation KeyInformation { get; }

        IPresentationInfo PresentationInfo { get; }

        ICaptureInformation CaptureInformation { get; }

        /// <summary>
        /// Playback markers come in three separate sets: presentation, announcement and audio.
        /// </summary>
        IPlaybackMarkerInformation CurrentPresentationPlaybackMarkers { get; }

        IPlaybackMarkerInformation CurrentAnnouncementPlaybackMarkers { get; }

        IPlaybackMarkerInformation CurrentAudioPlaybackMarkers { get; }

        ITimecodeInformation Timecode { get; }

        /// <summary>
        /// Timers are exposed twice: as TimerData objects, and as the timer states of a render
        /// transfer state.
        /// </summary>
        IEnumerable<TimerData> Timers { get; }

        IEnumerable<Rve.TriggerTransferRenderState.Types.TimerState> CoreTimers { get; }

        /// <summary>
        /// Supplies REST clients to whatever reads this data.
        /// </summary>
        IRestClientFactory RestClientFactory { get; }
    }
}
