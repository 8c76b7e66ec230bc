namespace ProPresenter.ViewModels.Settings;

/// <summary>
/// Localization keys of the integration settings pages, by the keys the translations hold.
/// </summary>
public static class LocalizationText
{
	public const string SETTINGS_MULTITRACKS_PAGE_TITLE = "SETTINGS_MULTITRACKS_PAGE_title";
	public const string SETTINGS_VELREREL_PAGE_TITLE = "SETTINGS_VELREREL_PAGE_title";
	public const string SETTINGS_INTEGRATIONS_LOGGED_IN_TITLE = "SETTINGS_INTEGRATIONS_LOGGED_IN_title";
	public const string SETTINGS_INTEGRATIONS_LOGGED_OUT_TITLE = "SETTINGS_INTEGRATIONS_LOGGED_OUT_title";
}
