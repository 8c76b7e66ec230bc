using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Themes
{
    /// <summary>Defines strongly-typed accessors for common Brush resource keys.</summary>
    public static class Brushes
    {
        /// <summary>
        /// Each access builds a new key, but ComponentResourceKey compares by owner type and
        /// resource id, so theme dictionaries and lookups still match. Renaming an id string breaks
        /// every dictionary entry that declares the old one.
        /// </summary>
        public static ComponentResourceKey Transparent         => new(typeof(Brushes), "Brush_Transparent");

        /// <summary>
        /// Keyed against typeof(Brushes), like every key in this class. A dictionary entry must use
        /// the same owner type and id, or lookups fail.
        /// </summary>
        public static ComponentResourceKey Mask                => new(typeof(Brushes), "Brush_Mask");

        public static ComponentResourceKey WindowBackground    => new(typeof(Brushes), "Brush_WindowBackground");

        public static ComponentResourceKey WindowBorder        => new(typeof(Brushes), "Brush_WindowBorder");

        /// <summary>
        /// The Primary and Secondary keys are separate entries from the composed Checkerboard key
        /// below.
        /// </summary>
        public static ComponentResourceKey CheckerboardPrimary   => new(typeof(Brushes), "Brush_CheckerboardPrimary");

        public static ComponentResourceKey CheckerboardSecondary => new(typeof(Brushes), "Brush_CheckerboardSecondary");

        /// <summary>
        /// The light variants are keyed apart from the standard checkerboard pair, so a theme must
        /// define both sets.
        /// </summary>
        public static ComponentResourceKey CheckerboardLightPrimary   => new(typeof(Brushes), "Brush_CheckerboardLightPrimary");

        public static ComponentResourceKey CheckerboardLightSecondary => new(typeof(Brushes), "Brush_CheckerboardLightSecondary");

        public static ComponentResourceKey Checkerboard => new(typeof(Brushes), "Brush_Checkerboard");

        public static ComponentResourceKey DropShadow => new(typeof(Brushes), "Brush_DropShadow");

        /// <summary>The background brush for standard controls.</summary>
        public static ComponentResourceKey ControlBackground => new(typeof(Brushes), "Brush_ControlBackground");

        /// <summary>The alternate border brush for standard controls.</summary>
        public static ComponentResourceKey ControlAltBorder => new(typeof(Brushes), "Brush_ControlAltBorder");

        /// <summary>The border brush for standard controls.</summary>
        public static ComponentResourceKey ControlBorder => new(typeof(Brushes), "Brush_ControlBorder");

        /// <summary>The foreground brush for standard controls.</summary>
        public static ComponentResourceKey ControlForeground => new(typeof(Brushes), "Brush_ControlForeground");

        /// <summary>The subdued foreground brush for standard controls.</summary>
        public static ComponentResourceKey ControlForegroundSubdued => new(typeof(Brushes), "Brush_ControlForegroundSubdued");

        /// <summary>The disabled foreground brush for standard controls.</summary>
        public static ComponentResourceKey ControlDisabledForeground => new(typeof(Brushes), "Brush_ControlDisabledForeground");

        /// <summary>The mouse over brush for standard controls.</summary>
        public static ComponentResourceKey ControlMouseOver => new(typeof(Brushes), "Brush_ControlMouseOver");

        /// <summary>The toggled brush for standard controls.</summary>
        public static ComponentResourceKey ControlChecked => new(typeof(Brushes), "Brush_ControlChecked");

        /// <summary>The divider brush for standard controls.</summary>
        public static ComponentResourceKey ControlDivider => new(typeof(Brushes), "Brush_ControlDivider");

        /// <summary>The overlay brush for standard controls.</summary>
        public static ComponentResourceKey ControlOverlay => new(typeof(Brushes), "Brush_ControlOverlay");

        /// <summary>
        /// Popup keys are grouped separately from the Control keys, so themes can style popups
        /// independently.
        /// </summary>
        public static ComponentResourceKey PopupBorder     => new(typeof(Brushes), "Brush_PopupBorder");

        public static ComponentResourceKey PopupBackground => new(typeof(Brushes), "Brush_PopupBackground");

        public static ComponentResourceKey PopupForeground => new(typeof(Brushes), "Brush_PopupForeground");

        /// <summary>
        /// The slider thumb keys come in background and border pairs for each state: normal, hover,
        /// pressed and disabled. A theme must supply every pair.
        /// </summary>
        public static ComponentResourceKey SliderTrackBackground => new(typeof(Brushes), "Brush_SliderTrackBackground");

        public static ComponentResourceKey SliderFill => new(typeof(Brushes), "Brush_SliderFill");

        public static ComponentResourceKey SliderThumbBackground => new(typeof(Brushes), "Brush_SliderThumbBackground");

        public static ComponentResourceKey SliderThumbBorder => new(typeof(Brushes), "Brush_SliderThumbBorder");

        public static ComponentResourceKey SliderThumbHoverBackground => new(typeof(Brushes), "Brush_SliderThumbHoverBackground");

        public static ComponentResourceKey SliderThumbHoverBorder => new(typeof(Brushes), "Brush_SliderThumbHoverBorder");

        public static ComponentResourceKey SliderThumbPressedBackground => new(typeof(Brushes), "Brush_SliderThumbPressedBackground");

        public static ComponentResourceKey SliderThumbPressedBorder => new(typeof(Brushes), "Brush_SliderThumbPressedBorder");

        public static ComponentResourceKey SliderThumbDisabledBackground => new(typeof(Brushes), "Brush_SliderThumbDisabledBackground");

        public static ComponentResourceKey SliderThumbDisabledBorder => new(typeof(Brushes), "Brush_SliderThumbDisabledBorder");

        public static ComponentResourceKey ToolTipBackground => new(typeof(Brushes), "Brush_ToolTipBackground");

        public static ComponentResourceKey ToolTipBorder => new(typeof(Brushes), "Brush_ToolTipBorder");

        /// <summary>The state brush for active status indicators.</summary>
        public static ComponentResourceKey StateActive => new(typeof(Brushes), "Brush_StateActive");

        /// <summary>
        /// Sits between StateActive and StateError.
        /// </summary>
        public static ComponentResourceKey StateCaution => new(typeof(Brushes), "Brush_StateCaution");

        /// <summary>The state brush for error status indicators.</summary>
        public static ComponentResourceKey StateError => new(typeof(Brushes), "Brush_StateError");

        /// <summary>The state brush for error text.</summary>
        public static ComponentResourceKey StateErrorText => new(typeof(Brushes), "Brush_StateErrorText");

        /// <summary>
        /// Resolves a brush resource by its <see cref="ComponentResourceKey"/>
        /// from the current application's resource dictionary.
        /// </summary>
        /// <param name="key">The component resource key for the brush.</param>
        /// <returns>The resolved <see cref="Brush"/>, or <c>null</c> if not found.</returns>
        public static Brush? GetBrush(ComponentResourceKey key)
        {
            // Returns null in three cases: no Application exists, as in unit tests or designers;
            // the key is not found; or the resource found is not a Brush, such as a Color stored
            // under the same key.
            return Application.Current?.TryFindResource(key) as Brush;
        }

        /// <summary>
        /// These are static fields, not properties, so each key is created once when the type
        /// initializes. Equality still rests only on the owner type and id.
        /// </summary>
        public static ComponentResourceKey BadgeActive = new(typeof(Brushes), "Brush_BadgeActive");

        public static ComponentResourceKey BadgeInactive = new(typeof(Brushes), "Brush_BadgeInactive");

        public static ComponentResourceKey ProContentGradient = new(typeof(Brushes), "Brush_ProContentGradient");

        public static ComponentResourceKey SpecialTextFill = new(typeof(Brushes), "Brush_SpecialTextFill");

        public static ComponentResourceKey ScaleAndBlurPlaceholderFill = new(typeof(Brushes), "Brush_ScaleAndBlurPlaceholderFill");

        public static ComponentResourceKey LargeScaleAndBlurPlaceholderFill = new(typeof(Brushes), "Brush_LargeScaleAndBlurPlaceholderFill");

        /// <summary>The state brush for the stroke outline of a standard element.</summary>
        public static ComponentResourceKey DefaultElementStroke = new(typeof(Brushes), "Brush_DefaultElementStroke");

        /// <summary>The state brush for a dotted line.</summary>
        public static ComponentResourceKey DottedLine = new(typeof(Brushes), "Brush_DottedLine");

        /// <summary>
        /// The audio and visual media item keys are distinct from the row backgrounds below. Item
        /// fills are drawn over row fills.
        /// </summary>
        public static ComponentResourceKey TimelineAudioMediaItem = new(typeof(Brushes), "Brush_TimelineAudioMediaItem");

        public static ComponentResourceKey TimelineVisualMediaItem = new(typeof(Brushes), "Brush_TimelineVisualMediaItem");

        public static ComponentResourceKey TimelineDefaultGroupItem = new(typeof(Brushes), "Brush_TimelineDefaultGroupItem");

        /// <summary>Background used on the Audio row.</summary>
        public static ComponentResourceKey TimelineAudioRow = new(typeof(Brushes), "Brush_TimelineAudioRow");

        /// <summary>
        /// One row brush per timeline row kind: audio, media, action and cues.
        /// </summary>
        public static ComponentResourceKey TimelineMediaRow = new(typeof(Brushes), "Brush_TimelineMediaRow");

        public static ComponentResourceKey TimelineActionRow = new(typeof(Brushes), "Brush_TimelineActionRow");

        public static ComponentResourceKey TimelineCuesRow = new(typeof(Brushes), "Brush_TimelineCuesRow");

        /// <summary>Foreground brush for tick-mark lines and labels on the timeline ruler.</summary>
        public static ComponentResourceKey TimelineTickMark = new(typeof(Brushes), "Brush_TimelineTickMark");

        /// <summary>Brush for the playhead marker on the ruler.</summary>
        public static ComponentResourceKey TimelinePlayheadMarker = new(typeof(Brushes), "Brush_TimelinePlayheadMarker");

        public static ComponentResourceKey TimelineSectionBorder = new(typeof(Brushes), "Brush_TimelineSectionBorder");

        /// <summary>
        /// The name includes the "Brush" suffix inside the id string, and dictionaries must match
        /// that exactly.
        /// </summary>
        public static ComponentResourceKey ThumbnailUngroupedBrush = new(typeof(Brushes), "Brush_ThumbnailUngroupedBrush");

        /// <summary>Brush for playback seek ranges outside the current media trim bounds.</summary>
        public static ComponentResourceKey PlaybackScrubberTrimmedBackground = new(typeof(Brushes), "Brush_PlaybackScrubberTrimmedBackground");

        /// <summary>Background brush behind the full playback duration in the timeline.</summary>
        public static ComponentResourceKey PlaybackScrubberEmptyBackground = new(typeof(Brushes), "Brush_PlaybackScrubberEmptyBackground");

        /// <summary>Fill brush spanning the known playback duration.</summary>
        public static ComponentResourceKey PlaybackScrubberDurationFill = new(typeof(Brushes), "Brush_PlaybackScrubberDurationFill");

        /// <summary>Fill brush spanning elapsed playback duration.</summary>
        public static ComponentResourceKey PlaybackScrubberElapsedFill = new(typeof(Brushes), "Brush_PlaybackScrubberElapsedFill");

        /// <summary>Fill brush spanning the currently selected preview loop.</summary>
        public static ComponentResourceKey PlaybackScrubberLoopedFill = new(typeof(Brushes), "Brush_PlaybackScrubberLoopedFill");

        /// <summary>Fill brush for the current preview playhead marker.</summary>
        public static ComponentResourceKey PlaybackScrubberPlayheadFill = new(typeof(Brushes), "Brush_PlaybackScrubberPlayheadFill");

        /// <summary>Fill brush for the preview loop in marker.</summary>
        public static ComponentResourceKey PlaybackScrubberInPointFill = new(typeof(Brushes), "Brush_PlaybackScrubberInPointFill");

        /// <summary>Fill brush for the preview loop out marker.</summary>
        public static ComponentResourceKey PlaybackScrubberOutPointFill = new(typeof(Brushes), "Brush_PlaybackScrubberOutPointFill");

        /// <summary>Stroke brush for preview loop marker help ticks.</summary>
        public static ComponentResourceKey PlaybackScrubberLoopTick = new(typeof(Brushes), "Brush_PlaybackScrubberLoopTick");

        /// <summary>
        /// Despite the Gradient name, GetBrush accepts any Brush found under this key.
        /// </summary>
        public static ComponentResourceKey PendingMediaBackgroundGradient = new(typeof(Brushes), "Brush_PendingMediaBackgroundGradient");
    }
}
