using Pro.Localization;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// The type of update the user wants to receive when checking for an update.
/// </summary>
public enum UpdateChannel
{
    /// <summary>
    /// Numeric values are fixed explicitly, so reordering members keeps stored values valid.
    /// </summary>
    [LocalizedString("UPDATE_CHANNEL_BETA_MENU_title")] Beta = 0,
    [LocalizedString("UPDATE_CHANNEL_RELEASE_MENU_title")] Production = 1
}
