/*
 * Flags selecting which transition, behavior, tab and display features a cue inspector offers;
 * values combine bitwise.
 */
using System;

namespace ProPresenter.UI.CueInspector;

[Flags]
public enum InspectorOptions
{
	None = 1,
	SupportsTransition = 1 << 1,
	SwitchToMarkerTab = 1 << 2,
	SupportsAudioNextBehavior = 1 << 3,
	SupportsRetriggerBehavior = 1 << 4,
	/// <summary>
	/// Default combines bits 1, 3 and 4, so its value is 2 | 8 | 16 = 26 and it includes neither
	/// None nor any flag declared after it.
	/// </summary>
	Default = SupportsTransition | SupportsAudioNextBehavior | SupportsRetriggerBehavior,
	Actions = 1 << 5,
	AudioTab = 1 << 6,
	EffectTab = 1 << 7,
	Global = 1 << 8,
	LoopTab = 1 << 9,
	ParentPropertyInspector = 1 << 10,
	PlaybackMarkers = 1 << 11,
	PrimaryTabs = 1 << 12,
	ScaleOptions = 1 << 13,
	SectionIndexMode = 1 << 14,
	ShowActionEffects = 1 << 15,
}
