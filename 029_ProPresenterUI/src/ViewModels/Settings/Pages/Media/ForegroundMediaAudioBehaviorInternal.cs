/*
 * Lists the five choices for how foreground media audio is handled, each tagged with a
 * localization key for its title.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Concurrency;
using Pro.Entity;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Preferences;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.DO;
using ProPresenter.DO.Settings;
using System.ComponentModel.Design.Serialization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Media
{
	public enum ForegroundMediaAudioBehaviorInternal
	{
		/// <summary>
		/// The values are pinned from 0 to 4, so reordering or inserting members keeps each
		/// member's number, and any cast or stored value keeps its meaning.
		/// </summary>
		[LocalizedString("SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title")]
		DoNothing = 0,

		[LocalizedString("SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title")]
		ClearAlways = 1,

		[LocalizedString("SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title")]
		ClearIfAudio = 2,

		[LocalizedString("SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title")]
		PauseAlways = 3,

		[LocalizedString("SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title")]
		PauseIfAudio = 4
	}
}
