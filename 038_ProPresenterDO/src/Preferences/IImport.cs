/*
 * Declares the defaults for imported media, such as scale, layer, playback and end behavior, and
 * durations, plus ApplyImportSettings, which takes a MediaCue. The ImportDurationType enum below
 * lists none, fixed time and random.
 */
using System;
using System.ComponentModel;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.ssAPI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Preferences;

public interface IImport : INotifyPropertyChanged
{
	AudioBehaviorType AudioPlaybackBehavior { get; set; }

	ScaleBehavior BackgroundScaleBehavior { get; set; }

	ScaleBehavior ForegroundScaleBehavior { get; set; }

	TimeSlice ImageDurationTime { get; set; }

	ImportLayer ImageLayer { get; set; }

	CompletionTargetType ImageNextBehavior { get; set; }

	/// <summary>
	/// global:: picks the enum in ProPresenter.DO.Settings, not the ImportDurationType declared
	/// later in this file.
	/// </summary>
	global::ProPresenter.DO.Settings.ImportDurationType ImportDurationType { get; set; }

	Int32 RandomMaxTime { get; set; }

	Int32 RandomMinTime { get; set; }

	EndBehaviorType VideoEndBehavior { get; set; }

	ImportLayer VideoLayer { get; set; }

	CompletionTargetType VideoNextBehavior { get; set; }

	PlaybackBehaviorType VideoPlaybackBehavior { get; set; }

	void ApplyImportSettings(MediaCue mediaCue);
}

public enum ImportDurationType
{
	[LocalizedString("IMPORT_PREFERENCES_DURATION_TYPE_NONE_title")] None,
	[LocalizedString("IMPORT_PREFERENCES_DURATION_TYPE_TIME_title")] Time,
	[LocalizedString("IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title")] Random,
}
