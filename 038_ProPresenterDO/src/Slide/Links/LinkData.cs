/*
 * Bundles the output state that slide links read: slide content, countdowns, messages, playlist
 * and arrangement details, playback markers, timecode and timers. Properties with setters can be
 * filled after construction, as LinkDataBuilder does after the empty constructor. The background
 * flags, background color, Timecode and Timers are get-only, so only the full constructor sets
 * them; an instance built empty keeps them false or null.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Timer;

namespace ProPresenter.DO.Slide.Links
{
    public class LinkData
    {
        #region .ctor
        /// <summary>
        /// Used by LinkDataBuilder; every property starts at its default, so the get-only ones stay
        /// false or null for the whole life of the instance.
        /// </summary>
        public LinkData()
        {
        }

        /// <summary>
        /// Stores each argument as given, with no null checks and no copying of referenced objects.
        /// </summary>
        public LinkData(
            SlideBase currentSlide,
            bool currentSlideIncludeBackground,
            SlideBase nextSlide,
            bool nextSlideIncludeBackground,
            Color? presentationBackgroundColor,
            CountdownInfo countdownInfo,
            string stageMessage,
            BitmapSource pcoLiveBitmap,
            ISlideGroupInformation groupInformation,
            ISlideLabelInfo slideLabelInfo,
            IPlaylistItemInfo playlistItemInfo,
            IAutoAdvanceTimeInfo autoAdvanceTimeInfo,
            IArrangementInformation arrangementInformation,
            IKeyInformation keyInformation,
            IPresentationInfo presentationInfo,
            CaptureInformation captureInformation,
            PlaybackMarkerInformation currentPresentationPlaybackMarkers,
            PlaybackMarkerInformation currentAnnouncementPlaybackMarkers,
            PlaybackMarkerInformation currentAudioPlaybackMarkers,
            TimecodeInformation timecode,
            IEnumerable<TimerData> timers)
        {
            CurrentSlide = currentSlide;
            CurrentSlideIncludeBackground = currentSlideIncludeBackground;
            NextSlide = nextSlide;
            NextSlideIncludeBackground = nextSlideIncludeBackground;
            PresentationBackgroundColor = presentationBackgroundColor;
            CountdownInfo = countdownInfo;
            StageMessage = stageMessage;
            PCOLiveBitmap = pcoLiveBitmap;
            GroupInformation = groupInformation;
            SlideLabelInfo = slideLabelInfo;
            PlaylistItemInfo = playlistItemInfo;
            AutoAdvanceTimeInfo = autoAdvanceTimeInfo;
            ArrangementInformation = arrangementInformation;
            KeyInformation = keyInformation;
            PresentationInfo = presentationInfo;
            CaptureInformation = captureInformation;
            CurrentPresentationPlaybackMarkers = currentPresentationPlaybackMarkers;
            CurrentAnnouncementPlaybackMarkers = currentAnnouncementPlaybackMarkers;
            CurrentAudioPlaybackMarkers = currentAudioPlaybackMarkers;
            Timecode = timecode;
            // Timers keeps the caller's sequence itself, so a lazy query passed here runs again on
            // each enumeration.
            Timers = timers;
        }
        #endregion

        #region Internal properties
        public SlideBase CurrentSlide { get; set; }

        /// <summary>
        /// Get-only, set just by the full constructor, and read together with CurrentSlide.
        /// </summary>
        public bool CurrentSlideIncludeBackground { get; }

        public SlideBase NextSlide { get; set; }

        public bool NextSlideIncludeBackground { get; }

        public Color? PresentationBackgroundColor { get; }

        /// <summary>
        /// May be null; LinkDataBuilder creates it only when a countdown is added.
        /// </summary>
        public CountdownInfo CountdownInfo { get; set; }

        public string StageMessage { get; set; }

        public BitmapSource PCOLiveBitmap { get; set; }

        public ISlideGroupInformation GroupInformation { get; set; }

        public ISlideLabelInfo SlideLabelInfo { get; set; }

        public IPlaylistItemInfo PlaylistItemInfo { get; set; }

        public IAutoAdvanceTimeInfo AutoAdvanceTimeInfo { get; set; }

        public IArrangementInformation ArrangementInformation { get; set; }

        public IKeyInformation KeyInformation { get; set; }

        public IPresentationInfo PresentationInfo { get; set; }

        public CaptureInformation CaptureInformation { get; set; }

        /// <summary>
        /// Separate marker sets for the presentation, announcement and audio sources, matching the
        /// three countdown slots.
        /// </summary>
        public PlaybackMarkerInformation CurrentPresentationPlaybackMarkers { get; set; }

        public PlaybackMarkerInformation CurrentAnnouncementPlaybackMarkers { get; set; }

        public PlaybackMarkerInformation CurrentAudioPlaybackMarkers { get; set; }
        #endregion

        #region External properties

        /// <summary>
        /// Get-only, so only the full constructor can supply a timecode.
        /// </summary>
        public TimecodeInformation Timecode { get; }

        /// <summary>
        /// Stored as given and possibly null, since there is no setter to fill it later.
        /// </summary>
        public IEnumerable<TimerData> Timers { get; }
        #endregion
    }
}
