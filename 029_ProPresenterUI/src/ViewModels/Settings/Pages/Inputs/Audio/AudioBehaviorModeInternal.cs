/*
 * Lists the four audio input modes, each tagged with a localization key for its label; with no
 * values given, On is 0, Off 1, AutoOff 2 and AutoOn 3.
 */
using System.Runtime.CompilerServices;
using Pro.DO;
using Pro.DO.Audio;
using Pro.Localization;
using ProPresenter.DO.Audio;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio
{
	public enum AudioBehaviorModeInternal
	{
		[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition")]
		On,
		[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition")]
		Off,
		[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition")]
		AutoOff,
		[LocalizedString("SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition")]
		AutoOn,
	}
}
