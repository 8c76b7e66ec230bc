using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// Czech translation file
/// </summary>
public partial class CsProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// ProPresenter.ProPresenter.API_ACTION_TYPE_AUDIO_STREAM_MEDIA_title
    /// Audio Stream
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ACTION_TYPE_AUDIO_STREAM_MEDIA_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title()
    {
        return "Zvukový proud";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEXT_LINK_TEXT_TICKER_title
    /// Text Ticker
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEXT_LINK_TEXT_TICKER_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TEXT_TICKER_title()
    {
        return "Textová lišta";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title
    /// This folder is empty.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title()
    {
        return "Tato složka je prázdná";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label
    /// Presentation
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label()
    {
        return "Prezentace";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EDITOR_MENU_EDIT_MEDIA_title
    /// Edit Media
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EDITOR_MENU_EDIT_MEDIA_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EDIT_MEDIA_title()
    {
        return "Upravit médium";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TIMECODE_PLACEHOLDER_text
    /// hh:mm:ss;ff
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TIMECODE_PLACEHOLDER_text</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_PLACEHOLDER_text()
    {
        return "hh:mm:ss;ff";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD
    /// Could not unzip the downloaded Resi encoder.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD()
    {
        return "Stažený enkodér Resi nelze rozbalit.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format
    /// {0} min, {1} s
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <param name="p1">{1}</param>
    /// <returns>ProPresenter.ProPresenter.API_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1)
    {
        return string.Format("{0} min, {1} s", p0, p1);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label
    /// Click anywhere to start the path
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label()
    {
        return "Kliknutím kamkoli začnete cestu.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN
    /// 한국어
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN()
    {
        return "한국어";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button
    /// Download Workspace
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button()
    {
        return "Stáhnout pracovní prostor";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE
    /// Set Shadow Angle
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE()
    {
        return "Nastavit úhel stínu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES
    /// media files
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES()
    {
        return "Mediální soubory";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title
    /// Check Document
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title()
    {
        return "Zkontrolovat dokument";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_LABELS_NAME_COLUMN_HEADER_title
    /// Slide Label
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_LABELS_NAME_COLUMN_HEADER_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title()
    {
        return "Štítek snímku";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS
    /// Set Video Countdown Ignore Looping Videos
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS()
    {
        return "Nastavit ignorování videí s opakováním";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UPDATES_NEW_VERSION_AVAILABLE_label
    /// There is a new version of ProPresenter available!
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UPDATES_NEW_VERSION_AVAILABLE_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_AVAILABLE_label()
    {
        return "Je dostupná nová verze aplikace ProPresenter!";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TIMERS_WINDOW_ADD_TIMER_label
    /// Add Timer
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TIMERS_WINDOW_ADD_TIMER_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ADD_TIMER_label()
    {
        return "Přidat časovač";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE
    /// Change Media Source
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE()
    {
        return "Změnit zdroj média";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title
    /// License
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
    {
        return "Licence";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TRANSITIONS_WARP_FADE_name
    /// Warped Fade
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TRANSITIONS_WARP_FADE_name</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_WARP_FADE_name()
    {
        return "Vlnitý přechod";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_ONBOARDING_JOIN_WORKSPACE_title
    /// Join a workspace
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ONBOARDING_JOIN_WORKSPACE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_title()
    {
        return "Připojte se k pracovnímu prostoru";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_IMPORT_MEDIA_BUTTON_title
    /// Import
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_IMPORT_MEDIA_BUTTON_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MEDIA_BUTTON_title()
    {
        return "Import";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_FOCUS_TEST_PATTERN_SHOW_GRID_label
    /// Show Grid
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_FOCUS_TEST_PATTERN_SHOW_GRID_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
    {
        return "Zobrazit mřížku";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title
    /// Announcement
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
    {
        return "Oznámení";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title
    /// Bottom Left
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
    {
        return "Vlevo dole";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title
    /// Groups
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
    {
        return "Skupiny";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title
    /// App Support
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
    {
        return "Podpora aplikace";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title
    /// Clear
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
    {
        return "Vymazat";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title
    /// Confirm Before Stopping
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
    {
        return "Potvrdit před zastavením";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TIMECODE_WINDOW_STATE_STOPPED_title
    /// Stopped
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TIMECODE_WINDOW_STATE_STOPPED_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
    {
        return "Zastaveno";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label
    /// Intensity
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
    {
        return "Intenzita";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title
    /// Could not convert to cloud
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
    {
        return "Nelze převést do cloudu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEXT_ANIMATION_MOTION_UP_title
    /// Up
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEXT_ANIMATION_MOTION_UP_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_UP_title()
    {
        return "Nahoru";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label
    /// When did the issue occur?
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
    {
        return "V kolik hodin k tomuto problému došlo?";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MULTITRACKS_ERROR_NEEDS_LOGIN
    /// Please login to MultiTracks in ProPresenter preferences.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MULTITRACKS_ERROR_NEEDS_LOGIN</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
    {
        return "Přihlaste se v Nastavení ProPresenteru k MultiTracks.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_DATA_LINK_TEXT_SOURCE
    /// Set Dynamic Source
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_DATA_LINK_TEXT_SOURCE</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
    {
        return "Zdroj dynamického prvku";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CALENDAR_VIEW_CURRENT_title
    /// Current
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CALENDAR_VIEW_CURRENT_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CURRENT_title()
    {
        return "Aktuální";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title
    /// Invalid transition name. The name must have at least one printable character.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
    {
        return "Neplatný název přechodu. Pojmenování musí obsahovat alespoň jeden znak.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label
    /// Scaling
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
    {
        return "Zvětšení";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label
    /// Font
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
    {
        return "Písmo";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_GROUPS_ADD_GROUP_title
    /// Add Group
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_GROUPS_ADD_GROUP_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
    {
        return "Přidat skupinu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message
    /// This version uses a new workspace format, so the document &quot;{0}&quot; must be upgraded to be compatible. Your existing workspace will the unchanged, and will load in older versions. Work you save in ProPresenter 22 will be saved to the upgraded copy, so will not appear in the original document. For a large workspace this upgrade may take a few minutes.\r\n\r\nIf you'd rather start with a new workspace, you can import it later.
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
    {
        return string.Format("Tato verze využívá nový formát pracovního prostoru, proto je z důvodu kompatibility nutné provést aktualizaci souboru „{0}“. Váš stávající pracovní prostor zůstane beze změny a starší verze jej budou i nadále otevírat. Práce, kterou provedete ve verzi 22, se provádí v aktualizované kopii, takže se nezobrazí v původním souboru. U rozsáhlého pracovního prostoru může aktualizace trvat několik minut.\r\n\r\nPokud byste raději začali s novým pracovním prostorem, můžete tento importovat později.", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip
    /// Could not find the macro
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
    {
        return "Makro nelze najít";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_RESI_EVENT_NAME_title
    /// Event name:
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_RESI_EVENT_NAME_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_EVENT_NAME_title()
    {
        return "Název události:";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info
    /// Are you sure you want to leave “{0}”?
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
    {
        return string.Format("Opravdu chcete opustit „{0}“?", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_REFLOW_EDITOR_title
    /// Reflow Editor
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_REFLOW_EDITOR_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_title()
    {
        return "Editor pořadí";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title
    /// Remove Actions
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
    {
        return "Odebrat akce";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title
    /// Audio Playlist
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
    {
        return "Playlist audia";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title
    /// Raise
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
    {
        return "Zvýšit";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_BIBLE_CHAPTER_title
    /// Chapter
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_BIBLE_CHAPTER_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_CHAPTER_title()
    {
        return "Kapitola";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA
    /// Set Visibility Criteria
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
    {
        return "Kritéria viditelnosti";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_RECORDING_WINDOW_ENCODING_480P302_title
    /// 480p30 (2 Mb/s)
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_RECORDING_WINDOW_ENCODING_480P302_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
    {
        return "480p30 (2 Mb/s)";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message
    /// Are you sure you want to remove {0} presentations from the library?
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(object p0)
    {
        return string.Format("Opravdu chcete odebrat {0} prezentace z knihovny?", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_RALVAVIA_SET_SHOULD_DISPLAY
    /// Set Should Display
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_RALVAVIA_SET_SHOULD_DISPLAY</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
    {
        return "Nastavit zobrazení";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_LEGACY_MIGRATION_SHORTFALL_OK_button
    /// Continue
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_LEGACY_MIGRATION_SHORTFALL_OK_button</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
    {
        return "Pokračovat";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_UPDATES_PAGE_title
    /// Updates
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_UPDATES_PAGE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_PAGE_title()
    {
        return "Aktualizace";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_USER_FEEDBACK_WINDOW_title
    /// Send Feedback
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_USER_FEEDBACK_WINDOW_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_WINDOW_title()
    {
        return "Odeslat zpětnou vazbu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title
    /// Unlink Preset
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
    {
        return "Odpojit předvolbu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_INTEGRATION_LOGIN_LOAD_FAILED_title
    /// Unable to load login page
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_INTEGRATION_LOGIN_LOAD_FAILED_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title()
    {
        return "Nelze načíst přihlašovací stránku";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format
    /// …and {0} more.
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(object p0)
    {
        return string.Format("…a {0} další.", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_ONBOARDING_ADDITIONAL_RESOURCES_subtitle
    /// Explore these other resources and get the most out of ProPresenter.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ONBOARDING_ADDITIONAL_RESOURCES_subtitle</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle()
    {
        return "Prozkoumejte tyto další zdroje a využijte všechny možnosti, které ProPresenter nabízí.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title
    /// From Finder…
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title()
    {
        return "Z Finderu…";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label
    /// Next Playlist Item:
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
    {
        return "Následující položka playlistu:";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title
    /// Version
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
    {
        return "Verze";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label
    /// Speed
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label()
    {
        return "Rychlost";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MAIN_TOOLBAR_MORE_BUTTON_label
    /// More
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MAIN_TOOLBAR_MORE_BUTTON_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_BUTTON_label()
    {
        return "Více";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_FILL_LINK_SLIDE_OBJECT_title
    /// Slide Object
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_FILL_LINK_SLIDE_OBJECT_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_SLIDE_OBJECT_title()
    {
        return "Objekt snímku";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EXPORT_THEMES_SELECT_THEMES_label
    /// Select themes to export
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EXPORT_THEMES_SELECT_THEMES_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_SELECT_THEMES_label()
    {
        return "Vybrat motivy pro export";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EDITOR_MENU_MOVE_BACKWARD_title
    /// Move Backward
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EDITOR_MENU_MOVE_BACKWARD_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_MOVE_BACKWARD_title()
    {
        return "Přenést dozadu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message
    /// Internal error: The temporary directory couldn&apos;t be created
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message()
    {
        return "Interní chyba: nelze vytvořit dočasný adresář";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title
    /// Rotation
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title()
    {
        return "Otočení";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEST_PATTERN_HIDE_title
    /// Hide
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEST_PATTERN_HIDE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_HIDE_title()
    {
        return "Skrýt";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message
    /// Signed Out
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message()
    {
        return "Odhlášeno";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_TIMERS_REMOVE_plural
    /// Remove Timers
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_TIMERS_REMOVE_plural</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_REMOVE_plural()
    {
        return "Odebrat časovače";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title
    /// Renew ProPresenter
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title()
    {
        return "Obnovit ProPresenter";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title
    /// Add Audio Track
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title()
    {
        return "Přidat audio stopu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description
    /// Manage and sync cloud workspaces for your organization. Outputs show a watermark.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description()
    {
        return "Upravujte a synchronizujte cloudová pracovní prostředí vaší organizace. Výstupy obsahují vodoznak.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title
    /// Not Configured
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title()
    {
        return "Není nastaveno";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TRANSITIONS_FADE_DARK_name
    /// Dark Fade
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TRANSITIONS_FADE_DARK_name</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FADE_DARK_name()
    {
        return "Přechod tmavý";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MAIN_MENU_APPLICATION_PREFERENCES_title
    /// Settings…
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MAIN_MENU_APPLICATION_PREFERENCES_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_title()
    {
        return "Nastavení...";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_MEDIA_PROPERTIES_WEB_SET_URL
    /// Set URL
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_MEDIA_PROPERTIES_WEB_SET_URL</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL()
    {
        return "Nastavit URL";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title
    /// Unknown
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title()
    {
        return "Neznámý";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title
    /// - No Playlist -
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title()
    {
        return "- Žádný seznam skladeb -";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title
    /// From RSS Feed
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title()
    {
        return "Z kanálu RSS";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_RECORDING_WINDOW_RESI_NO_RESOLUTION_label
    /// Select Resolution…
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_RECORDING_WINDOW_RESI_NO_RESOLUTION_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label()
    {
        return "Vybrat rozlišení...";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_EXPORT_IMAGES_title
    /// Save
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_EXPORT_IMAGES_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_title()
    {
        return "Uložit";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_ACTION_PALETTE_TIMER_OPEN_TIMERS_title
    /// Open Timers…
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ACTION_PALETTE_TIMER_OPEN_TIMERS_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title()
    {
        return "Otevřít časovače...";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_APP_REQUIRES_METAL_message
    /// Your device does not support ProPresenter
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_APP_REQUIRES_METAL_message</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_REQUIRES_METAL_message()
    {
        return "Zařízení není kompatibilní s programem ProPresenter";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MESSAGES_WINDOW_NEW_MESSAGE_name
    /// New Message
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MESSAGES_WINDOW_NEW_MESSAGE_name</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name()
    {
        return "Nová zpráva";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_REGISTRATION_REMOTE_SIGNED_OUT_info
    /// This ProPresenter device has been remotely signed out. A watermark will remain visible on the outputs until signed back in.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_REGISTRATION_REMOTE_SIGNED_OUT_info</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info()
    {
        return "Toto zařízení ProPresenter bylo vzdáleně odhlášeno. Při odhlášení bude na výstupech viditelný vodoznak.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title
    /// Check Spelling While Typing
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title()
    {
        return "Kontrolovat pravopis při psaní";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title
    /// Verse 6
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title()
    {
        return "6. sloka";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_IMPORT_ERROR_FAILED_TO_IMPORT_excess
    /// and {0} more
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_IMPORT_ERROR_FAILED_TO_IMPORT_excess</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object p0)
    {
        return string.Format("a {0} další", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MACROS_CONTEXTUAL_MENU_COLOR_label
    /// Change Color
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MACROS_CONTEXTUAL_MENU_COLOR_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label()
    {
        return "Změnit barvu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TOOLBAR_EDITOR_TIMER_label
    /// Timers
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TOOLBAR_EDITOR_TIMER_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMER_label()
    {
        return "Časovače";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS
    /// Disable Announcements
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
    {
        return "Vypnout oznámení";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder
    /// Describe the problem and the steps that trigger it.
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder()
    {
        return "Popište problém a kroky, které jej vyvolají.";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_THEMES_title
    /// Themes
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_THEMES_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title()
    {
        return "Motivy";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_LABELS_ADD_LABEL_title
    /// Add Label
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_LABELS_ADD_LABEL_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_ADD_LABEL_title()
    {
        return "Přidat štítek";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title
    /// Knowledge Base
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title()
    {
        return "Znalostní databáze";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title
    /// Clean Up By
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title()
    {
        return "Setřídit dle";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_WELCOME_WINDOW_MIGRATE_BUTTON_title
    /// Convert Data
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_WELCOME_WINDOW_MIGRATE_BUTTON_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title()
    {
        return "Převést data";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_AUDIO_INPUT_ACTION_DISPLAY_NAME_title
    /// Audio Input
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_AUDIO_INPUT_ACTION_DISPLAY_NAME_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title()
    {
        return "Audio vstup";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_FUN_LINE_14
    /// Teach your slides new transitions…
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_FUN_LINE_14</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
    {
        return "Naučte své snímky nové přechody…";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title
    /// Available Tokens
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
    {
        return "Dostupné tokeny";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_PLAYLIST_ITEM_REMOVE
    /// Remove Playlist Item
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_PLAYLIST_ITEM_REMOVE</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_REMOVE()
    {
        return "Odebrat položku playlistu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title
    /// Reflow
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title()
    {
        return "Pořadí";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_FUN_LINE_6
    /// Untangling SDI cables…
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_FUN_LINE_6</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_6()
    {
        return "Rozmotávání kabelů SDI…";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS
    /// Modified {0} years ago
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(object p0)
    {
        return string.Format("Upraveno {0} před lety", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title
    /// Edit Action: {0}
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(object p0)
    {
        return string.Format("Upravit akci: {0}", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message
    /// Request Error: {0}
    /// </summary>
    /// <param name="p0">{0}</param>
    /// <returns>ProPresenter.ProPresenter.API_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(object p0)
    {
        return string.Format("Chyba požadavku: {0}", p0);
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title
    /// Could not attach document data
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title()
    {
        return "Nelze připojit data dokumentu";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title
    /// - No Audio Source -
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title()
    {
        return "- Žádný audio zdroj -";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title
    /// No Devices Available
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title()
    {
        return "Žádná dostupná zařízení";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_TEST_PATTERN_WINDOW_BLACK_LEVEL_title
    /// Black Level
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_TEST_PATTERN_WINDOW_BLACK_LEVEL_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title()
    {
        return "Úroveň černé";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_UNDO_DOCUMENT_CUE_REMOVE_plural
    /// Remove Cues
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_UNDO_DOCUMENT_CUE_REMOVE_plural</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural()
    {
        return "Odebrat narážky";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_RECORDING_WINDOW_DESTINATION_RESI_title
    /// Resi
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_RECORDING_WINDOW_DESTINATION_RESI_title</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_RESI_title()
    {
        return "Resi";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label
    /// Auto Off
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label()
    {
        return "Auto VYP";
    }

    /// <summary>
    /// ProPresenter.ProPresenter.API_PRINT_OPTIONS_NO_PRINTER_WARNING_label
    /// No printer selected
    /// </summary>
    /// <returns>ProPresenter.ProPresenter.API_PRINT_OPTIONS_NO_PRINTER_WARNING_label</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label()
    {
        return "Žádná vybraná tiskárna";
    }
}
