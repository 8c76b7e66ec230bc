/*
 * Supplies the application's UI text by forwarding each string request to the language object held
 * in the _selectedLanguage field. Each member is a one-line expression body that calls the method
 * of the same name on that object and returns its string unchanged. The class itself holds no text
 * and does no lookup, caching or fallback. The field is read again on each call, so once the
 * selected language is replaced, the next call returns the new language's text without this object
 * being rebuilt. Keys that take arguments pass them straight through, in the same order, for the
 * language object to place.
 */
namespace Pro.Localization.Translations;

/// <summary>
/// Implements IProPresenterTranslation by delegating each lookup
/// to the currently selected language.
/// </summary>
public partial class ProPresenterTranslation
    : IProPresenterTranslation
{
    /// <summary>
    /// Each wrapper reaches its target only by the method name and argument list, so the name here
    /// and the one called on _selectedLanguage must match exactly; if they differ, the build fails
    /// because that member is not found.
    /// </summary>
    public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL() => _selectedLanguage.Get_MULTITRACKS_ERROR_INTERNAL_GENERAL();

    /// <summary>
    /// Undo text is returned exactly as the language gives it; this method adds no item name or
    /// count, so any such detail must already be in the string or be built by the caller.
    /// </summary>
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE() => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE();

    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title();

    /// <summary>
    /// Only the label text comes back from here; the duration value itself is neither read nor
    /// formatted in this class.
    /// </summary>
    public string Get_TRANSITIONS_DURATION_label() => _selectedLanguage.Get_TRANSITIONS_DURATION_label();

    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE() => _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE();

    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label();

    public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title();

    /// <summary>
    /// p0 is typed object, so any value, including null, reaches the language method without
    /// conversion or checks here. How it becomes text, and where it sits in the message, is decided
    /// entirely by that method.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object p0) => _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(p0);

    /// <summary>
    /// The argument is forwarded once, at call time, and the result is a finished string, so a
    /// later change to the value passed as p0 does not change text already returned.
    /// </summary>
    public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object p0) => _selectedLanguage.Get_WORKSPACE_MIGRATION_FINALIZING_message(p0);

    public string Get_SETTINGS_ACCOUNT_MIGRATE_label() => _selectedLanguage.Get_SETTINGS_ACCOUNT_MIGRATE_label();

    /// <summary>
    /// The plural form is its own key, not a choice driven by a count: nothing here looks at a
    /// number, so the caller decides whether to ask for this key or a singular one.
    /// </summary>
    public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural() => _selectedLanguage.Get_UNDO_MACRO_ACTIONS_REMOVE_plural();

    public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label() => _selectedLanguage.Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label();

    public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description() => _selectedLanguage.Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description();

    /// <summary>
    /// The language object is read at the moment of the call, so a header built before the language
    /// changes keeps the old text until this method is called again.
    /// </summary>
    public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title() => _selectedLanguage.Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title();

    public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title() => _selectedLanguage.Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title();

    public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title() => _selectedLanguage.Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title();

    public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title() => _selectedLanguage.Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title();

    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title();

    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle() => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle();

    public string Get_MESSAGES_WINDOW_REQUEST_title() => _selectedLanguage.Get_MESSAGES_WINDOW_REQUEST_title();

    public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title();

    public string Get_UNIFIED_ONBOARDING_FUN_LINE_1() => _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_1();

    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR() => _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR();

    /// <summary>
    /// The two arguments keep their order: p0 goes to the language's first parameter and p1 to its
    /// second. Both are object, so swapping them at the call site still compiles and only shows up
    /// as a wrongly worded message.
    /// </summary>
    public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object p0, object p1) => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(p0, p1);

    public string Get_TRANSITIONS_MAGNETIC_FILINGS_name() => _selectedLanguage.Get_TRANSITIONS_MAGNETIC_FILINGS_name();

    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH();

    public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label();

    public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip() => _selectedLanguage.Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip();

    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message() => _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message();

    public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT() => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT();

    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button() => _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button();

    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title();

    public string Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label() => _selectedLanguage.Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label();

    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label();

    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label();

    /// <summary>
    /// As with the other plural keys, the count that makes this form fit is not checked here; the
    /// caller must know it is adding more than one label.
    /// </summary>
    public string Get_SETTINGS_LABELS_UNDO_ADD_plural() => _selectedLanguage.Get_SETTINGS_LABELS_UNDO_ADD_plural();

    public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE() => _selectedLanguage.Get_UNDO_TIMERS_SET_OVERRUN_ENABLE();

    public string Get_CUE_INSPECTOR_EFFECTS_TAB_title() => _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_title();

    public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label() => _selectedLanguage.Get_MAIN_TOOLBAR_STICKERS_BUTTON_label();

    /// <summary>
    /// p0 is forwarded as is; any text describing the colour change, and where p0 appears in it,
    /// comes from the selected language's implementation.
    /// </summary>
    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object p0) => _selectedLanguage.Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(p0);

    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title() => _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title();

    /// <summary>
    /// The singular key sits beside a plural form only by naming; the caller, not this class,
    /// chooses it according to how many items are missing.
    /// </summary>
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular() => _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular();

    public string Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title() => _selectedLanguage.Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title();

    /// <summary>
    /// The suffix is only part of the key name and carries no behaviour here; lookup is by method
    /// name alone.
    /// </summary>
    public string Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL() => _selectedLanguage.Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL();

    public string Get_GLOBAL_SHAPE_TEXT() => _selectedLanguage.Get_GLOBAL_SHAPE_TEXT();

    public string Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text() => _selectedLanguage.Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text();

    public string Get_RECORDING_WINDOW_FRAMERATE_50FPS_title() => _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_50FPS_title();

    public string Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip() => _selectedLanguage.Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip();

    public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title() => _selectedLanguage.Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title();

    public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title() => _selectedLanguage.Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title();

    public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext() => _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext();

    public string Get_UNDO_TIMERS_REMOVE() => _selectedLanguage.Get_UNDO_TIMERS_REMOVE();

    public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL() => _selectedLanguage.Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL();

    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message() => _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message();

    /// <summary>
    /// The key has windows in its name, yet this wrapper makes no platform check; it returns the
    /// language's text whenever it is called.
    /// </summary>
    public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title() => _selectedLanguage.Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title();

    public string Get_UNDO_TIMERS_SET_NO_LIMIT() => _selectedLanguage.Get_UNDO_TIMERS_SET_NO_LIMIT();

    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title() => _selectedLanguage.Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title();

    /// <summary>
    /// Returns only the undo label; it does not remove anything or touch any document state.
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL();

    public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED() => _selectedLanguage.Get_SYNCED_FONTS_REASON_NOT_REGISTERED();

    public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title();

    public string Get_EFFECT_COLOR_POSTERIZE_name() => _selectedLanguage.Get_EFFECT_COLOR_POSTERIZE_name();

    public string Get_UNDO_RALVAVIA_SET_PUBLISHER() => _selectedLanguage.Get_UNDO_RALVAVIA_SET_PUBLISHER();

    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title();

    public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message() => _selectedLanguage.Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message();

    /// <summary>
    /// The welcome label takes one argument, which is handed on unchanged so the language can place
    /// it inside its own sentence order.
    /// </summary>
    public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object p0) => _selectedLanguage.Get_REGISTRATION_WELCOME_ORGANIZATION_label(p0);

    public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label() => _selectedLanguage.Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label();

    public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message() => _selectedLanguage.Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message();

    public string Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title() => _selectedLanguage.Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title();

    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label();

    public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING() => _selectedLanguage.Get_MIGRATION_PROGRESS_SETTINGS_STARTING();

    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition() => _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition();

    /// <summary>
    /// Only the message text is returned; this method neither throws nor reports a failure itself,
    /// so deciding when to show the message stays with the caller.
    /// </summary>
    public string Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message() => _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message();

    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message() => _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message();

    public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility() => _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility();

    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title() => _selectedLanguage.Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title();

    /// <summary>
    /// Like the other alert texts, this is a plain lookup; it carries no validation result, so the
    /// caller must supply any detail around it.
    /// </summary>
    public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message() => _selectedLanguage.Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message();

    /// <summary>
    /// The method name is kept exactly as in the interface it implements, because that spelling is
    /// what links the two; changing it here alone breaks the build.
    /// </summary>
    public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt() => _selectedLanguage.Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt();

    public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title() => _selectedLanguage.Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title();

    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label() => _selectedLanguage.Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label();

    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION() => _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION();

    public string Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title() => _selectedLanguage.Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title();

    public string Get_SETTINGS_APLAY_PRODUCT_PAGE_LINK_title() => _selectedLanguage.Get_SETTINGS_APLAY_PRODUCT_PAGE_LINK_title();

    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label();

    public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title() => _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title();

    public string Get_GLOBAL_CONTINUE_BUTTON_title() => _selectedLanguage.Get_GLOBAL_CONTINUE_BUTTON_title();

    public string Get_UNDO_TIMERS_SET_MODE() => _selectedLanguage.Get_UNDO_TIMERS_SET_MODE();

    /// <summary>
    /// Though the key mentions a date, no date is passed or formatted; any date shown next to this
    /// label must be added by the caller.
    /// </summary>
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label() => _selectedLanguage.Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label();

    public string Get_UNDO_MEDIA_EFFECT_INSERT() => _selectedLanguage.Get_UNDO_MEDIA_EFFECT_INSERT();

    public string Get_SETTINGS_VELREREL_MARKETING_description() => _selectedLanguage.Get_SETTINGS_VELREREL_MARKETING_description();

    public string Get_EDITOR_MENU_DISTRIBUTE_title() => _selectedLanguage.Get_EDITOR_MENU_DISTRIBUTE_title();

    /// <summary>
    /// A title only; the conflict handling that uses it is not performed here.
    /// </summary>
    public string Get_FILE_CONFLICT_title() => _selectedLanguage.Get_FILE_CONFLICT_title();

    public string Get_SETTINGS_DEVICES_CONNECT_VIA_title() => _selectedLanguage.Get_SETTINGS_DEVICES_CONNECT_VIA_title();

    public string Get_GLOBAL_KEEP_title() => _selectedLanguage.Get_GLOBAL_KEEP_title();

    public string Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status() => _selectedLanguage.Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status();

    /// <summary>
    /// Like each member above, it returns whatever the language object gives without checking the
    /// result, so an empty string coming back from the language is passed on to the caller
    /// unchanged.
    /// </summary>
    public string Get_REGISTRATION_FIRST_SIGN_IN_title() => _selectedLanguage.Get_REGISTRATION_FIRST_SIGN_IN_title();
}
