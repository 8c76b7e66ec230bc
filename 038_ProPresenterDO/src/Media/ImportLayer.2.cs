/*
 * Chooses whether imported media goes to the background or foreground layer.
 */
using Pro.Localization;

namespace ProPresenter.DO.Media;

public enum ImportLayer
{
	[LocalizedString("IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title")]
		Background,
	[LocalizedString("IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title")]
		Foreground
}
