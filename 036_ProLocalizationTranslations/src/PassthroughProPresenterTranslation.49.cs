namespace Pro.Localization.Translations;

#nullable enable

using System.CodeDom.Compiler;


/// <inheritdoc />
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>Return `[IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button]`.</summary>
    /// <returns>`[IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button() { return "IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button"; }

    /// <summary>Return `[ACTION_TYPE_MACRO_title]`.</summary>
    /// <returns>`[ACTION_TYPE_MACRO_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_MACRO_title() { return "ACTION_TYPE_MACRO_title"; }

    /// <summary>Return `[CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title]`.</summary>
    /// <returns>`[CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title() { return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title"; }

    /// <summary>Return `[ACTION_PALETTE_OPEN_PROPS_title]`.</summary>
    /// <returns>`[ACTION_PALETTE_OPEN_PROPS_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_OPEN_PROPS_title() { return "ACTION_PALETTE_OPEN_PROPS_title"; }

    /// <summary>Return `[TRANSITIONS_NO_FAVORITES_label]`.</summary>
    /// <returns>`[TRANSITIONS_NO_FAVORITES_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_FAVORITES_label() { return "TRANSITIONS_NO_FAVORITES_label"; }

    /// <summary>Return `[PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0) { return "PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title"; }

    /// <summary>Return `[FILE_CONFLICT_APPLY_TO_ALL_title]`.</summary>
    /// <returns>`[FILE_CONFLICT_APPLY_TO_ALL_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_APPLY_TO_ALL_title() { return "FILE_CONFLICT_APPLY_TO_ALL_title"; }

    /// <summary>Return `[SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message]`.</summary>
    /// <returns>`[SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message() { return "SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message"; }

    /// <summary>Return `[MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title]`.</summary>
    /// <returns>`[MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title() { return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title"; }

    /// <summary>Return `[KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0) { return "KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title"; }

    /// <summary>Return `[PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title]`.</summary>
    /// <returns>`[PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title() { return "PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title"; }

    /// <summary>Return `[MIGRATION_PROGRESS_SETTINGS_STARTING]`.</summary>
    /// <returns>`[MIGRATION_PROGRESS_SETTINGS_STARTING]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING() { return "MIGRATION_PROGRESS_SETTINGS_STARTING"; }

    /// <summary>Return `[SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title]`.</summary>
    /// <returns>`[SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title"; }

    /// <summary>Return `[CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0) { return "CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title"; }

    /// <summary>Return `[EDITOR_MENU_INSERT_CUSTOM_SHAPE_title]`.</summary>
    /// <returns>`[EDITOR_MENU_INSERT_CUSTOM_SHAPE_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title() { return "EDITOR_MENU_INSERT_CUSTOM_SHAPE_title"; }

    /// <summary>Return `[KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message]`.</summary>
    /// <returns>`[KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message() { return "KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message"; }

    /// <summary>Return `[TOOLBAR_EDITOR_SCREEN_PREVIEW_label]`.</summary>
    /// <returns>`[TOOLBAR_EDITOR_SCREEN_PREVIEW_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_label() { return "TOOLBAR_EDITOR_SCREEN_PREVIEW_label"; }

    /// <summary>Return `[SETTINGS_DEVICES_CONNECT_VIA_ANY_title]`.</summary>
    /// <returns>`[SETTINGS_DEVICES_CONNECT_VIA_ANY_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title() { return "SETTINGS_DEVICES_CONNECT_VIA_ANY_title"; }

    /// <summary>Return `[RECORDING_WINDOW_DESTINATION_FORMAT_label]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[RECORDING_WINDOW_DESTINATION_FORMAT_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object p0) { return "RECORDING_WINDOW_DESTINATION_FORMAT_label"; }

    /// <summary>Return `[TRANSPORT_STEP_BACKWARD_tooltip]`.</summary>
    /// <returns>`[TRANSPORT_STEP_BACKWARD_tooltip]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_STEP_BACKWARD_tooltip() { return "TRANSPORT_STEP_BACKWARD_tooltip"; }

    /// <summary>Return `[EDITOR_MENU_REMOVE_POINT_title]`.</summary>
    /// <returns>`[EDITOR_MENU_REMOVE_POINT_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_REMOVE_POINT_title() { return "EDITOR_MENU_REMOVE_POINT_title"; }

    /// <summary>Return `[RECORDING_WINDOW_HLS_ADDRESS_INVALID_label]`.</summary>
    /// <returns>`[RECORDING_WINDOW_HLS_ADDRESS_INVALID_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label() { return "RECORDING_WINDOW_HLS_ADDRESS_INVALID_label"; }

    /// <summary>Return `[PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text]`.</summary>
    /// <returns>`[PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() { return "PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text"; }

    /// <summary>Return `[TEST_PATTERN_WINDOW_SHOW_title]`.</summary>
    /// <returns>`[TEST_PATTERN_WINDOW_SHOW_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_SHOW_title() { return "TEST_PATTERN_WINDOW_SHOW_title"; }

    /// <summary>Return `[EDITOR_MENU_COPY_SLIDE_GUIDELINE_title]`.</summary>
    /// <returns>`[EDITOR_MENU_COPY_SLIDE_GUIDELINE_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_COPY_SLIDE_GUIDELINE_title() { return "EDITOR_MENU_COPY_SLIDE_GUIDELINE_title"; }

    /// <summary>Return `[UNDO_DOCUMENT_CUE_APPLY_THEME]`.</summary>
    /// <returns>`[UNDO_DOCUMENT_CUE_APPLY_THEME]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_APPLY_THEME() { return "UNDO_DOCUMENT_CUE_APPLY_THEME"; }

    /// <summary>Return `[SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label]`.</summary>
    /// <returns>`[SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label() { return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label"; }

    /// <summary>Return `[MAIN_MENU_FILE_EXPORT_PLAYLIST_title]`.</summary>
    /// <returns>`[MAIN_MENU_FILE_EXPORT_PLAYLIST_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title() { return "MAIN_MENU_FILE_EXPORT_PLAYLIST_title"; }

    /// <summary>Return `[IMPORT_ERROR_UNZIP_description]`.</summary>
    /// <returns>`[IMPORT_ERROR_UNZIP_description]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNZIP_description() { return "IMPORT_ERROR_UNZIP_description"; }

    /// <summary>Return `[EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title]`.</summary>
    /// <returns>`[EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title() { return "EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title"; }

    /// <summary>Return `[EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message]`.</summary>
    /// <returns>`[EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message() { return "EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message"; }

    /// <summary>Return `[LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message]`.</summary>
    /// <returns>`[LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message() { return "LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message"; }

    /// <summary>Return `[FILL_LINK_VELREREL_THEME_title]`.</summary>
    /// <returns>`[FILL_LINK_VELREREL_THEME_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_title() { return "FILL_LINK_VELREREL_THEME_title"; }

    /// <summary>Return `[MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title]`.</summary>
    /// <returns>`[MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title() { return "MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title"; }

    /// <summary>Return `[REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title]`.</summary>
    /// <returns>`[REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title() { return "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title"; }

    /// <summary>Return `[MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title]`.</summary>
    /// <returns>`[MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title() { return "MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title"; }

    /// <summary>Return `[EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label]`.</summary>
    /// <returns>`[EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label"; }

    /// <summary>Return `[SETTINGS_DEVICE_CONNECT_title]`.</summary>
    /// <returns>`[SETTINGS_DEVICE_CONNECT_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_CONNECT_title() { return "SETTINGS_DEVICE_CONNECT_title"; }

    /// <summary>Return `[RECORDING_WINDOW_BITRATE_KBPS_label]`.</summary>
    /// <returns>`[RECORDING_WINDOW_BITRATE_KBPS_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_KBPS_label() { return "RECORDING_WINDOW_BITRATE_KBPS_label"; }

    /// <summary>Return `[SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip]`.</summary>
    /// <returns>`[SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip() { return "SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip"; }

    /// <summary>Return `[THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder]`.</summary>
    /// <returns>`[THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder() { return "THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder"; }

    /// <summary>Return `[ACTION_PALETTE_HLS_STREAM_URL_label]`.</summary>
    /// <returns>`[ACTION_PALETTE_HLS_STREAM_URL_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_label() { return "ACTION_PALETTE_HLS_STREAM_URL_label"; }

    /// <summary>Return `[EXPORT_ERROR_SAVE_SLIDE_IMAGE_info]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[EXPORT_ERROR_SAVE_SLIDE_IMAGE_info]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0) { return "EXPORT_ERROR_SAVE_SLIDE_IMAGE_info"; }

    /// <summary>Return `[DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label]`.</summary>
    /// <returns>`[DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label() { return "DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label"; }

    /// <summary>Return `[SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title]`.</summary>
    /// <returns>`[SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title() { return "SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title"; }

    /// <summary>Return `[THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip]`.</summary>
    /// <returns>`[THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() { return "THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip"; }

    /// <summary>Return `[UNDO_EDITOR_TEXT_SET_BAR_STYLE]`.</summary>
    /// <returns>`[UNDO_EDITOR_TEXT_SET_BAR_STYLE]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE() { return "UNDO_EDITOR_TEXT_SET_BAR_STYLE"; }

    /// <summary>Return `[PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title]`.</summary>
    /// <returns>`[PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title() { return "PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title"; }

    /// <summary>Return `[SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD]`.</summary>
    /// <returns>`[SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD() { return "SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD"; }

    /// <summary>Return `[LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(object p0) { return "LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info"; }

    /// <summary>Return `[RESI_STREAM_STATUS_UNKNOWN_ERROR_title]`.</summary>
    /// <returns>`[RESI_STREAM_STATUS_UNKNOWN_ERROR_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title() { return "RESI_STREAM_STATUS_UNKNOWN_ERROR_title"; }

    /// <summary>Return `[MESSAGES_ADD_TOKEN_title]`.</summary>
    /// <returns>`[MESSAGES_ADD_TOKEN_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_ADD_TOKEN_title() { return "MESSAGES_ADD_TOKEN_title"; }

    /// <summary>Return `[SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION]`.</summary>
    /// <returns>`[SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION() { return "SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION"; }

    /// <summary>Return `[SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title]`.</summary>
    /// <returns>`[SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title() { return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title"; }

    /// <summary>Return `[CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message]`.</summary>
    /// <returns>`[CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message() { return "CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message"; }

    /// <summary>Return `[REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info]`.</summary>
    /// <returns>`[REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info() { return "REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info"; }

    /// <summary>Return `[EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label]`.</summary>
    /// <returns>`[EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label"; }

    /// <summary>Return `[RECORDING_BUTTON_LIVE_label]`.</summary>
    /// <returns>`[RECORDING_BUTTON_LIVE_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_LIVE_label() { return "RECORDING_BUTTON_LIVE_label"; }

    /// <summary>Return `[LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT]`.</summary>
    /// <returns>`[LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT() { return "LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT"; }

    /// <summary>Return `[CUE_INSPECTOR_AUDIO_TAB_title]`.</summary>
    /// <returns>`[CUE_INSPECTOR_AUDIO_TAB_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_title() { return "CUE_INSPECTOR_AUDIO_TAB_title"; }

    /// <summary>Return `[SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title]`.</summary>
    /// <returns>`[SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title() { return "SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title"; }

    /// <summary>Return `[LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title]`.</summary>
    /// <returns>`[LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() { return "LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title"; }

    /// <summary>Return `[MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title]`.</summary>
    /// <returns>`[MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title() { return "MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title"; }

    /// <summary>Return `[GLOBAL_SHAPE_ROUNDED_RECTANGLE]`.</summary>
    /// <returns>`[GLOBAL_SHAPE_ROUNDED_RECTANGLE]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE() { return "GLOBAL_SHAPE_ROUNDED_RECTANGLE"; }

    /// <summary>Return `[RESI_STREAM_ERROR_CODE_CENTRAL_START_title]`.</summary>
    /// <returns>`[RESI_STREAM_ERROR_CODE_CENTRAL_START_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_START_title() { return "RESI_STREAM_ERROR_CODE_CENTRAL_START_title"; }

    /// <summary>Return `[SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title]`.</summary>
    /// <returns>`[SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title"; }

    /// <summary>Return `[PROINTELLIGENCE_THINKING_format]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[PROINTELLIGENCE_THINKING_format]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_THINKING_format(object p0) { return "PROINTELLIGENCE_THINKING_format"; }

    /// <summary>Return `[LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title]`.</summary>
    /// <returns>`[LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title() { return "LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title"; }

    /// <summary>Return `[MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title]`.</summary>
    /// <returns>`[MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title() { return "MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title"; }

    /// <summary>Return `[PRINT_OPTIONS_PRESENTATION_NOTES_title]`.</summary>
    /// <returns>`[PRINT_OPTIONS_PRESENTATION_NOTES_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title() { return "PRINT_OPTIONS_PRESENTATION_NOTES_title"; }

    /// <summary>Return `[UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT]`.</summary>
    /// <returns>`[UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT() { return "UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT"; }

    /// <summary>Return `[UNIFIED_ONBOARDING_WELCOME_LOCAL_title]`.</summary>
    /// <returns>`[UNIFIED_ONBOARDING_WELCOME_LOCAL_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title() { return "UNIFIED_ONBOARDING_WELCOME_LOCAL_title"; }

    /// <summary>Return `[ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title]`.</summary>
    /// <returns>`[ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() { return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title"; }

    /// <summary>Return `[SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title]`.</summary>
    /// <returns>`[SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title() { return "SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title"; }

    /// <summary>Return `[REGISTRATION_HOSTS_FILE_ALERT_message]`.</summary>
    /// <returns>`[REGISTRATION_HOSTS_FILE_ALERT_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_message() { return "REGISTRATION_HOSTS_FILE_ALERT_message"; }

    /// <summary>Return `[WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title]`.</summary>
    /// <returns>`[WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title() { return "WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title"; }

    /// <summary>Return `[STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title]`.</summary>
    /// <returns>`[STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title() { return "STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title"; }

    /// <summary>Return `[EFFECT_RIPPLE_SIDE_name]`.</summary>
    /// <returns>`[EFFECT_RIPPLE_SIDE_name]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RIPPLE_SIDE_name() { return "EFFECT_RIPPLE_SIDE_name"; }

    /// <summary>Return `[RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title]`.</summary>
    /// <returns>`[RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title() { return "RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title"; }

    /// <summary>Return `[RECORDING_WINDOW_RTMP_ENCODING_label]`.</summary>
    /// <returns>`[RECORDING_WINDOW_RTMP_ENCODING_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ENCODING_label() { return "RECORDING_WINDOW_RTMP_ENCODING_label"; }

    /// <summary>Return `[ACTION_PALETTE_HLS_STREAM_URL_hint]`.</summary>
    /// <returns>`[ACTION_PALETTE_HLS_STREAM_URL_hint]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint() { return "ACTION_PALETTE_HLS_STREAM_URL_hint"; }

    /// <summary>Return `[MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title]`.</summary>
    /// <returns>`[MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title() { return "MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title"; }

    /// <summary>Return `[UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE]`.</summary>
    /// <returns>`[UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE() { return "UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE"; }

    /// <summary>Return `[CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message]`.</summary>
    /// <returns>`[CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message() { return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message"; }

    /// <summary>Return `[GLOBAL_DONE]`.</summary>
    /// <returns>`[GLOBAL_DONE]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DONE() { return "GLOBAL_DONE"; }

    /// <summary>Return `[SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label]`.</summary>
    /// <returns>`[SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() { return "SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label"; }

    /// <summary>Return `[EDITOR_SHOW_BUTTON_tooltip]`.</summary>
    /// <returns>`[EDITOR_SHOW_BUTTON_tooltip]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHOW_BUTTON_tooltip() { return "EDITOR_SHOW_BUTTON_tooltip"; }

    /// <summary>Return `[RESI_STREAM_ERROR_CODE_UNKNOWN_START_title]`.</summary>
    /// <returns>`[RESI_STREAM_ERROR_CODE_UNKNOWN_START_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_START_title() { return "RESI_STREAM_ERROR_CODE_UNKNOWN_START_title"; }

    /// <summary>Return `[GLOBAL_KEEP_title]`.</summary>
    /// <returns>`[GLOBAL_KEEP_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_KEEP_title() { return "GLOBAL_KEEP_title"; }

    /// <summary>Return `[CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label]`.</summary>
    /// <returns>`[CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label() { return "CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label"; }

    /// <summary>Return `[FILEIO_ERROR_TIMEDOUT_message]`.</summary>
    /// <param name="p0">The 1st number.</param>
    /// <returns>`[FILEIO_ERROR_TIMEDOUT_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0) { return "FILEIO_ERROR_TIMEDOUT_message"; }

    /// <summary>Return `[EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title]`.</summary>
    /// <returns>`[EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title"; }

    /// <summary>Return `[EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title]`.</summary>
    /// <returns>`[EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title"; }

    /// <summary>Return `[TRANSPORT_GO_TO_START_5_tooltip]`.</summary>
    /// <returns>`[TRANSPORT_GO_TO_START_5_tooltip]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_5_tooltip() { return "TRANSPORT_GO_TO_START_5_tooltip"; }

    /// <summary>Return `[UNDO_DATA_LINK_VISIBILITY_ENABLED]`.</summary>
    /// <returns>`[UNDO_DATA_LINK_VISIBILITY_ENABLED]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED() { return "UNDO_DATA_LINK_VISIBILITY_ENABLED"; }

    /// <summary>Return `[UNDO_TEXT_STYLES_SET_STROKE_WIDTH]`.</summary>
    /// <returns>`[UNDO_TEXT_STYLES_SET_STROKE_WIDTH]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH() { return "UNDO_TEXT_STYLES_SET_STROKE_WIDTH"; }

    /// <summary>Return `[PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip]`.</summary>
    /// <returns>`[PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip() { return "PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip"; }

    /// <summary>Return `[UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural]`.</summary>
    /// <returns>`[UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural() { return "UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural"; }

    /// <summary>Return `[EDITOR_MENU_INSERT_VELREREL_LIVE_title]`.</summary>
    /// <returns>`[EDITOR_MENU_INSERT_VELREREL_LIVE_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VELREREL_LIVE_title() { return "EDITOR_MENU_INSERT_VELREREL_LIVE_title"; }

    /// <summary>Return `[ACTION_TYPE_PRESENTATION_title]`.</summary>
    /// <returns>`[ACTION_TYPE_PRESENTATION_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_PRESENTATION_title() { return "ACTION_TYPE_PRESENTATION_title"; }

    /// <summary>Return `[APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title]`.</summary>
    /// <returns>`[APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title() { return "APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title"; }

    /// <summary>Return `[REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message]`.</summary>
    /// <returns>`[REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message]`</returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message() { return "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message"; }
}
