/*
 * Holds the string keys used to look up the translated texts of the media settings page.
 */
namespace ProPresenter.ViewModels.Settings;

/// <summary>
/// Localization keys of the media settings page (the keys the translations hold).
/// </summary>
public static class LocalizationKeys
{
	/// <summary>
	/// nameof makes every value equal to its constant's own name. Renaming a constant therefore
	/// also changes the key that is looked up, and the new key must match the translation entries.
	/// </summary>
	public const string SETTINGS_MEDIA_PAGE_title = nameof(SETTINGS_MEDIA_PAGE_title);
	public const string SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title = nameof(SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title);
	public const string SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title = nameof(SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title);
	public const string SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title = nameof(SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title);
	public const string SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title = nameof(SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title);
	public const string SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title = nameof(SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title);
	public const string SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title = nameof(SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title);
	public const string SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title = nameof(SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title);
	public const string SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title = nameof(SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title);
}
