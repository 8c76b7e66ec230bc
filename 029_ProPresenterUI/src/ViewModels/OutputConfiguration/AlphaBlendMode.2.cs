/*
 * Alpha blend modes for output configuration, each tagged with a localization key for its label,
 * with explicit numeric values from 0 to 2.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public enum AlphaBlendMode
{
    [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label")]
    None = 0,

    [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label")]
    Premultiplied = 1,

    [LocalizedString("SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label")]
    Straight = 2,
}
