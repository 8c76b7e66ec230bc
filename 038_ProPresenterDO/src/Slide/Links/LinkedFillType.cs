/*
 * Kinds of fill link; most of them map to a localized title key.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum LinkedFillType
    {
        [LocalizedString("FILL_LINK_CHORD_CHART_title")]
        ChordChart,

        [LocalizedString("FILL_LINK_SLIDE_OBJECT_title")]
        Element,

        [LocalizedString("FILL_LINK_GROUP_COLOR_title")]
        GroupColor,

        [LocalizedString("FILL_LINK_LABEL_COLOR_title")]
        SlideLabelColor,

        [LocalizedString("FILL_LINK_CAPTURE_STATUS_COLOR_title")]
        CaptureStatusColor,

        [LocalizedString("FILL_LINK_SCREEN_PREVIEW_title")]
        PreviewScreen,

        [LocalizedString("FILL_LINK_VELREREL_title")]
        PCOLive,

        /// <summary>
        /// SlidePreview and None carry no LocalizedString key.
        /// </summary>
        SlidePreview,

        [LocalizedString("FILL_LINK_PLAYBACK_MARKER_COLOR_title")]
        PlaybackMarkerColor,

        [LocalizedString("FILL_LINK_TIMECODE_STATUS_title")]
        TimecodeStatusColor,

        /// <summary>
        /// None is not the last member: with values counted from 0 in declaration order, None is 10
        /// while ForegroundColor through SlideImage take 11 to 15.
        /// </summary>
        None,
        [LocalizedString("FILL_LINK_FOREGROUND_COLOR_title")] ForegroundColor,
        [LocalizedString("FILL_LINK_BACKGROUND_COLOR_title")] BackgroundColor,
        [LocalizedString("FILL_LINK_STAGE_MESSAGES_title")] StageMessages,
        [LocalizedString("FILL_LINK_ACTIVE_TIMER_COLOR_title")] ActiveTimerColor,
        [LocalizedString("FILL_LINK_SLIDE_IMAGE_title")] SlideImage,
    }
}
