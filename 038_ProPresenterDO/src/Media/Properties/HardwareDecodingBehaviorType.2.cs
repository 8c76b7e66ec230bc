/*
 * Chooses automatic or disabled hardware decoding, with localized titles.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media.Properties;

public enum HardwareDecodingBehaviorType
{
	[LocalizedString("MEDIA_HARDWARE_DECODING_AUTOMATIC_title")]
		Automatic,
	[LocalizedString("MEDIA_HARDWARE_DECODING_DISABLED_title")]
		Disabled
}
