/*
 * Defines cue media settings: how playback repeats or stops, what shows after the last frame, how
 * media is scaled and aligned, and which axes it is flipped on. Most members carry LocalizedString
 * keys for their labels, and where the first member is set to 0 the members after it count up by
 * one.
 */
using Pro.Localization;

namespace Pro.ssAPI
{
	/// <summary>
	/// Only the first four members carry a label key; DoNotPlay (4) and ForwardStaticCue (5) carry
	/// none.
	/// </summary>
	public enum PlaybackBehaviorType
    {
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label")]
		Stop = 0,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label")]
		Loop,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label")]
		LoopForCount,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label")]
		LoopForTime,
		DoNotPlay,
		ForwardStaticCue,
    }

	public enum EndBehaviorType
    {
		[LocalizedString("MEDIA_END_BEHAVIOR_HOLD_LAST_title")]
		HoldLastFrame = 0,
		[LocalizedString("MEDIA_END_BEHAVIOR_BLACK_title")]
		BlackAfterLastFrame,
		[LocalizedString("MEDIA_END_BEHAVIOR_CLEAR_title")]
		ClearAfterLastFrame,
		[LocalizedString("MEDIA_END_BEHAVIOR_FADE_BLACK_title")]
		FadeToBlack,
		[LocalizedString("MEDIA_END_BEHAVIOR_FADE_CLEAR_title")]
        FadeToClear,
	}

	// Scaling options available on all video cues

	public enum ScaleBehavior
	{
		[LocalizedString("MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title")]
		ScaleToFit = 0,
		[LocalizedString("MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title")]
		ScaleToFill,
		[LocalizedString("MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title")]
		StretchToFill,
		[LocalizedString("MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title")]
		CustomFit,
		[LocalizedString("MEDIA_SCALE_BEHAVIOR_SCALE_AND_BLUR_title")]
		ScaleAndBlur
	}

	/// <summary>
	/// Members run in rows from top to bottom, left to right within a row, so a value is row times
	/// three plus column; e.g. MiddleRight is 1*3+2 = 5 and BottomLeft is 6.
	/// </summary>
	public enum ScaleAlignment
	{
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title")]
		TopLeft = 0,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title")]
		TopCenter,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title")]
		TopRight,

		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title")]
		MiddleLeft,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title")]
		MiddleCenter,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title")]
		MiddleRight,

		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title")]
		BottomLeft,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title")]
		BottomCenter,
		[LocalizedString("CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title")]
		BottomRight
	}

	/// <summary>
	/// Bit flags: Vertical is bit 0 and Horizontal is bit 1, so Both equals 3 and each axis is
	/// tested with a bitwise AND.
	/// </summary>
	[System.Flags]
	public enum FlipMode
	{
		/// <summary>
		/// None has no bit set, so HasFlag(None) returns true for every value.
		/// </summary>
		None = 0,
		Vertical = 0b01,
		Horizontal = 0b10,
		Both = Horizontal | Vertical
	}
}
