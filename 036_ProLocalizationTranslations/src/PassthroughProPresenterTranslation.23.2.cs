/*
 * Implements IProPresenterTranslation so that every lookup returns its own key rather than a
 * translated sentence. Each Get_ method returns a fixed string literal that matches the method
 * name with its "Get_" prefix removed. Methods that take object parameters never read them, so no
 * value is ever inserted into the returned text. The class has no fields and does no lookup, so
 * calls need no set-up and can come in any order. This makes the key behind each piece of
 * interface text visible wherever this implementation is used in place of a real translation.
 */
using Pro.Common.Localization;
using Pro.Common.Lyrics;
using Pro.Common.Measurements;
using Pro.Common.Services;
using Pro.Service;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The result is the literal below and nothing else: no resource table, culture or fallback is
    /// consulted. The literal keeps the method name minus "Get_", and a new method should follow
    /// the same rule so the key stays traceable from its getter.
    /// </summary>
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title()
    {
        // Changing this literal changes exactly what callers receive, since no other source of
        // text exists here.
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title";
    }
    public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label()
    {
        return "EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label";
    }
    public string Get_STREAM_WINDOW_NEW_AUDIO_title()
    {
        return "STREAM_WINDOW_NEW_AUDIO_title";
    }
    public string Get_UNDO_PLAYBACK_MARKER_SET_NAME()
    {
        return "UNDO_PLAYBACK_MARKER_SET_NAME";
    }
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title";
    }
    /// <summary>
    /// p0 is required only by the interface signature and is never read. For example,
    /// Get_ABOUT_PROPRESENTER_COPYRIGHT_label("anything") and
    /// Get_ABOUT_PROPRESENTER_COPYRIGHT_label(null) both return
    /// "ABOUT_PROPRESENTER_COPYRIGHT_label", so null input gives the same result and raises
    /// nothing.
    /// </summary>
    public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0)
    {
        return "ABOUT_PROPRESENTER_COPYRIGHT_label";
    }
    /// <summary>
    /// As with the other one-argument getters, the argument is dropped. Callers that expect their
    /// value to show up in the text will see only the bare key.
    /// </summary>
    public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0)
    {
        return "EDITOR_SHAPE_FILL_LINK_label";
    }
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title";
    }
    public string Get_EFFECT_GRAY_INVERT_name()
    {
        return "EFFECT_GRAY_INVERT_name";
    }
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label()
    {
        return "PLAYLIST_ACCESSIBILITY_PCO_ITEM_label";
    }
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip()
    {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip";
    }
    public string Get_EDITOR_SHOW_BUTTON_title()
    {
        return "EDITOR_SHOW_BUTTON_title";
    }
    public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label()
    {
        return "MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label";
    }
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title()
    {
        return "MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title";
    }
    public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title()
    {
        return "RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title";
    }
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation()
    {
        return "WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation";
    }
    public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title()
    {
        return "REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title";
    }
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title()
    {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title";
    }
    public string Get_TRANSITIONS_SHATTER_name()
    {
        return "TRANSITIONS_SHATTER_name";
    }
    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info()
    {
        return "REGISTRATION_ACTIVATION_UNSUCCESSFUL_info";
    }
    public string Get_MACROS_HEADER_COLLECTION_POPUP_title()
    {
        return "MACROS_HEADER_COLLECTION_POPUP_title";
    }
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label";
    }
    public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE()
    {
        return "SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE";
    }
    public string Get_TEST_PATTERN_VIDEO_DELAY_label()
    {
        return "TEST_PATTERN_VIDEO_DELAY_label";
    }
    /// <summary>
    /// The trailing 13 belongs to the key itself. No index is computed, and each numbered line of
    /// this set is returned by its own separate method.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_13()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_13";
    }
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip()
    {
        return "AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip";
    }
    public string Get_UNDO_GLOBAL_SET_NAME()
    {
        return "UNDO_GLOBAL_SET_NAME";
    }
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title";
    }
    public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title()
    {
        return "BOOTSTRAP_INTERNAL_FAILURE_ALERT_title";
    }
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title()
    {
        return "SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title";
    }
    /// <summary>
    /// p0 is ignored, so the returned string never varies with the item being replaced.
    /// </summary>
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0)
    {
        return "EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label";
    }
    public string Get_STICKERS_SIGN_IN_REQUIRED_text()
    {
        return "STICKERS_SIGN_IN_REQUIRED_text";
    }
    public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label()
    {
        return "RESI_PREFERENCES_SETTINGS_CHECKING_label";
    }
    public string Get_SETTINGS_NETWORK_API_REVOKE_button()
    {
        return "SETTINGS_NETWORK_API_REVOKE_button";
    }
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title()
    {
        return "MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title";
    }
    public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title()
    {
        return "TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title";
    }
    public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title()
    {
        return "MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title";
    }
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info()
    {
        return "SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info";
    }
    public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title()
    {
        return "WORKSPACE_REGISTRY_RESET_BUTTON_title";
    }
    public string Get_TIMECODE_POPUP_FORMAT_label()
    {
        return "TIMECODE_POPUP_FORMAT_label";
    }
    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title()
    {
        return "IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title";
    }
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help()
    {
        return "UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help";
    }
    public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip()
    {
        return "TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip";
    }
    public string Get_ISSUE_RESOLVER_CONTINUE()
    {
        return "ISSUE_RESOLVER_CONTINUE";
    }
    public string Get_TRANSITIONS_CANDLE_name()
    {
        return "TRANSITIONS_CANDLE_name";
    }
    /// <summary>
    /// All three arguments are ignored. Get_PROINTELLIGENCE_PARTIAL_format(1, 2, 3) returns
    /// "PROINTELLIGENCE_PARTIAL_format", with none of 1, 2 or 3 in it. Since the result has no
    /// placeholders, a caller passing it to string.Format gets the key back unchanged.
    /// </summary>
    public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2)
    {
        return "PROINTELLIGENCE_PARTIAL_format";
    }
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS()
    {
        return "UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS";
    }
    public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title()
    {
        return "RECORDING_WINDOW_FRAMERATE_2997FPS_title";
    }
    /// <summary>
    /// This plural getter takes no count, so choosing between singular and plural forms is left to
    /// the caller. It returns its own distinct key.
    /// </summary>
    public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural()
    {
        return "UNDO_SLIDE_ELEMENT_REMOVE_plural";
    }
    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text()
    {
        return "PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text";
    }
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip()
    {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip";
    }
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY";
    }
    /// <summary>
    /// The count or name passed as p0 does not appear in the result. Progress text built from this
    /// getter therefore stays the same key no matter how many uploads are running.
    /// </summary>
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0)
    {
        return "EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message";
    }
    public string Get_PRESENTATION_NOT_IN_WORKSPACE_message()
    {
        return "PRESENTATION_NOT_IN_WORKSPACE_message";
    }
    public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label()
    {
        return "SETTINGS_DEVICES_SERIAL_SPEED_label";
    }
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title()
    {
        return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title";
    }
    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE()
    {
        return "ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE";
    }
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label()
    {
        return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label";
    }
    public string Get_PRESENTATION_RESIZE_ITEM_title()
    {
        return "PRESENTATION_RESIZE_ITEM_title";
    }
    public string Get_CLEAR_GROUPS_SHOW_title()
    {
        return "CLEAR_GROUPS_SHOW_title";
    }
    public string Get_UNDO_SLIDE_REFLOW_MERGE()
    {
        return "UNDO_SLIDE_REFLOW_MERGE";
    }
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label()
    {
        return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label";
    }
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS()
    {
        return "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS";
    }
    public string Get_TRANSPORT_CONNECTING_label()
    {
        return "TRANSPORT_CONNECTING_label";
    }
    public string Get_TEST_PATTERN_IMPORT_LOGO_title()
    {
        return "TEST_PATTERN_IMPORT_LOGO_title";
    }
    /// <summary>
    /// Both progress values are ignored. Calling with 5 and 10 still yields
    /// "CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format", with neither number in it.
    /// </summary>
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1)
    {
        return "CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format";
    }
    public string Get_GLOBAL_MUSIC_KEY_MAJOR()
    {
        return "GLOBAL_MUSIC_KEY_MAJOR";
    }
    public string Get_COMMUNICATION_DEVICE_MIDI_title()
    {
        return "COMMUNICATION_DEVICE_MIDI_title";
    }
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO";
    }
    public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description()
    {
        return "CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description";
    }
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label()
    {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label";
    }
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title()
    {
        return "LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title";
    }
    public string Get_MESSAGES_TAB_tooltip()
    {
        return "MESSAGES_TAB_tooltip";
    }
    public string Get_SETTINGS_AUDIO_MAIN_DELAY_title()
    {
        return "SETTINGS_AUDIO_MAIN_DELAY_title";
    }
    public string Get_GLOBAL_AUDIO_LEVEL_UNIT()
    {
        return "GLOBAL_AUDIO_LEVEL_UNIT";
    }
    public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder()
    {
        return "PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder";
    }
    public string Get_UPDATES_UP_TO_DATE_label()
    {
        return "UPDATES_UP_TO_DATE_label";
    }
    /// <summary>
    /// Neither p0 nor p1 is read, so two different source-change pairs produce the same returned
    /// key.
    /// </summary>
    public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1)
    {
        return "LEGACY_SOURCE_CHANGED_info";
    }
    public string Get_EDITOR_FOOTER_X_POSITION_label()
    {
        return "EDITOR_FOOTER_X_POSITION_label";
    }
    /// <summary>
    /// p0 does not affect the result, whatever count or name it holds.
    /// </summary>
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0)
    {
        return "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format";
    }
    public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title()
    {
        return "RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title";
    }
    public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label()
    {
        return "MESSAGES_WINDOW_ADD_MESSAGE_label";
    }
    public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION()
    {
        return "UNDO_DATA_LINK_TEXT_PRESENTATION";
    }
    /// <summary>
    /// The welcome argument is discarded, and the returned key contains no greeting data.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0)
    {
        return "UNIFIED_ONBOARDING_WELCOME_message";
    }
    public string Get_SETTINGS_INPUTS_PAGE_title()
    {
        return "SETTINGS_INPUTS_PAGE_title";
    }
    public string Get_CRASH_REPORT_WINDOW_title()
    {
        return "CRASH_REPORT_WINDOW_title";
    }
    public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title()
    {
        return "SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title";
    }
    /// <summary>
    /// Like the other plural getters, this one returns a fixed key with no quantity involved.
    /// </summary>
    public string Get_UNDO_PRESET_DELETE_plural()
    {
        return "UNDO_PRESET_DELETE_plural";
    }
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title";
    }
    public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED()
    {
        return "UNDO_CANVAS_ELEMENT_FILL_ENABLED";
    }
    public string Get_EDITOR_MENU_INSERT_TEXT_title()
    {
        return "EDITOR_MENU_INSERT_TEXT_title";
    }
    public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title()
    {
        return "PRESENTATION_CONTEXT_MENU_ENABLE_title";
    }
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural()
    {
        return "UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural";
    }
    public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip()
    {
        return "MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip";
    }
    /// <summary>
    /// The letters and digits after ENCODING are only part of the key text. The method computes or
    /// validates no encoding setting.
    /// </summary>
    public string Get_RECORDING_WINDOW_ENCODING_720P606_title()
    {
        return "RECORDING_WINDOW_ENCODING_720P606_title";
    }
    public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip()
    {
        return "IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip";
    }
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural()
    {
        return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural";
    }
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label()
    {
        return "CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label";
    }
    public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip()
    {
        return "PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip";
    }
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description()
    {
        return "MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description";
    }
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH()
    {
        return "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH";
    }
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label";
    }
    public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info()
    {
        return "APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info";
    }
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label()
    {
        // Like every getter here, this method has no side effects and returns a non-empty literal,
        // so repeated calls always give equal strings.
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label";
    }
}
