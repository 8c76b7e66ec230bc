namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Localization keys named as constants; each constant's value is its own name.
    /// </summary>
    internal static class LocalizationGroup
    {
        public const string CLOUD_CONVERSION_UNAVAILABLE_SMART_PLAYLIST_MEDIA_title = nameof(CLOUD_CONVERSION_UNAVAILABLE_SMART_PLAYLIST_MEDIA_title);
        public const string CLOUD_CONVERSION_UNAVAILABLE_SMART_PLAYLIST_MEDIA_info = nameof(CLOUD_CONVERSION_UNAVAILABLE_SMART_PLAYLIST_MEDIA_info);
        public const string GLOBAL_OK_BUTTON_title = nameof(GLOBAL_OK_BUTTON_title);
    }
}
