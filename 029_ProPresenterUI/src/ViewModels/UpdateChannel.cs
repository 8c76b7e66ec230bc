/*
 * Lists the update channels, each with a localized menu title key; Beta is the zero value.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels
{
    public enum UpdateChannel
    {
        [LocalizedString("UPDATE_CHANNEL_BETA_MENU_title")]
        Beta = 0,

        [LocalizedString("UPDATE_CHANNEL_RELEASE_MENU_title")]
        Production = 1,
    }
}
