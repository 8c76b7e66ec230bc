/*
 * Lists the update release channels. Each one has a lowercase description and a localization key
 * for its menu title.
 */
using System.ComponentModel;
using Pro.Localization;

namespace ProPresenter.DO.Updates
{
    public enum ReleaseChannel
    {
        [Description("production"), LocalizedString("UPDATE_CHANNEL_RELEASE_MENU_title")]
        Production,

        [Description("beta"), LocalizedString("UPDATE_CHANNEL_BETA_MENU_title")]
        Beta
    }
}
