/*
 * The import layer choice, Background 0 or Foreground 1, each with a localized title.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Import;

public enum ImportLayerInternal
{
    [LocalizedString("SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title")]
    Background,
    [LocalizedString("SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title")]
    Foreground,
}
