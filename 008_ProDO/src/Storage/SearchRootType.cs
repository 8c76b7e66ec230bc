/*
 * Lists the root locations offered as search path options, each tagged with a localization key for
 * its display title.
 */
using Pro.Localization;

namespace Pro.DO.Storage
{
    public enum SearchRootType
    {
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title")]
        Documents, 
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title")]
        Downloads,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title")]
        Music,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title")]
        Pictures,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_title")]
        Videos,
        /// <summary>
        /// Documents to Videos take 0 to 4, Desktop is pinned to 11, and Home restarts counting at
        /// 5, so Show to OtherVolumes take 6 to 10. A member added after OtherVolumes would get 11
        /// and share Desktop's value.
        /// </summary>
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title")]
        Desktop = 11,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title")]
        Home = 5,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title")]
        Show,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PROGRAM_DATA_title")]
        ProgramData,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title")]
        BootVolume,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_DATA_title")]
        AppData,
        [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_OTHER_VOLUMES_title")]
        OtherVolumes,
    }
}
