/*
 * Import preference naming the layer for imported media, each with a localized label. Background
 * is explicitly zero and so the default, followed by Foreground, None and Logo.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media
{
	public enum ImportLayer
	{
		[LocalizedString("IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title")]
		Background = 0,
		[LocalizedString("IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title")]
		Foreground,
		[LocalizedString("IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_NONE_title")] None,
		[LocalizedString("IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_LOGO_title")] Logo,
	}
}
