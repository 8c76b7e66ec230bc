/*
 * Kinds of folder a search can start from, each tagged with a localized display title key.
 */
using Pro.Localization;

namespace Pro.DO.Storage
{
  public enum SearchRootType
  {
    [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title")]
    Documents = 0,
    [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title")]
    Downloads,
    [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title")]
    Music,
    [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title")]
    Pictures,
    [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_title")]
    Videos,

    /// <summary>
    /// Because Desktop is fixed at 11 and Home at 5, the implicit values run Documents 0 to Videos
    /// 4, then Home 5, Show 6, ProgramData 7, BootVolume 8, AppData 9 and OtherVolumes 10. Changing
    /// the order or an explicit value shifts these numbers.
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
    AppData, // user app
    [LocalizedString("ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_OTHER_VOLUMES_title")]
    OtherVolumes
  }
}
