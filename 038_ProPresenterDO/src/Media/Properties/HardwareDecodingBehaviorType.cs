/*
 * Whether media decoding uses hardware automatically or is disabled; each choice maps to a
 * localized title.
 */
#region

using Pro.Localization;

#endregion

namespace ProPresenter.DO.Media.Properties;

public enum HardwareDecodingBehaviorType
{
	[LocalizedString("MEDIA_HARDWARE_DECODING_AUTOMATIC_title")]
	Automatic,

	[LocalizedString("MEDIA_HARDWARE_DECODING_DISABLED_title")]
	Disabled
}
