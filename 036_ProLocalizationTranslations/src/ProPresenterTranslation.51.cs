using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title() =>
        _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_title(object p0) =>
        _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_title(p0);
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H264_SOFTWARE_title() =>
        _selectedLanguage.Get_RECORDING_WINDOW_CODEC_H264_SOFTWARE_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(object p0) =>
        _selectedLanguage.Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(p0);
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label() =>
        _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_label() =>
        _selectedLanguage.Get_IMPORT_TEXT_DESTINATION_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label() =>
        _selectedLanguage.Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ALL_title() =>
        _selectedLanguage.Get_ACTION_TYPE_CLEAR_ALL_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title() =>
        _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title() =>
        _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message() =>
        _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PLACEHOLDER_title() =>
        _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PLACEHOLDER_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label() =>
        _selectedLanguage.Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ACCUMULATION_DEPTH_name() =>
        _selectedLanguage.Get_EFFECT_PARAMETER_ACCUMULATION_DEPTH_name();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_SLIDE_DESTINATION_title() =>
        _selectedLanguage.Get_ACTION_TYPE_SLIDE_DESTINATION_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELIVERY_FROM_title() =>
        _selectedLanguage.Get_EDITOR_BUILD_DELIVERY_FROM_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_ERROR_title() =>
        _selectedLanguage.Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_ERROR_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RESET_TO_DEFAULT_title() =>
        _selectedLanguage.Get_GLOBAL_RESET_TO_DEFAULT_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label() =>
        _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_BLUR_name() =>
        _selectedLanguage.Get_EFFECT_BLUR_name();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title() =>
        _selectedLanguage.Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_21() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_21();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip() =>
        _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_TRANSITION_BUTTON_tooltip() =>
        _selectedLanguage.Get_MESSAGES_TRANSITION_BUTTON_tooltip();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_OPEN_button() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_JOIN_OPEN_button();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title() =>
        _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_title() =>
        _selectedLanguage.Get_AUDIO_PREFERENCES_MUTE_BUTTON_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_title() =>
        _selectedLanguage.Get_THEMES_CREATE_WINDOW_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TRY_AGAIN_BUTTON_title() =>
        _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_TRY_AGAIN_BUTTON_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P304_title() =>
        _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_720P304_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title() =>
        _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_label() =>
        _selectedLanguage.Get_STAGE_WINDOW_STAGE_MESSAGE_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_AUTHORIZATION_info(
        object p0,
        object p1,
        object p2,
        object p3,
        object p4
    ) => _selectedLanguage.Get_PRIVILEGED_HELPER_AUTHORIZATION_info(p0, p1, p2, p3, p4);
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_IMAGES_title() =>
        _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_IMAGES_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_GROUP_title() =>
        _selectedLanguage.Get_ACTION_TYPE_CLEAR_GROUP_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT() =>
        _selectedLanguage.Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_ENABLE() =>
        _selectedLanguage.Get_UNDO_DATA_LINK_FILL_ENABLE();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title() =>
        _selectedLanguage.Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_FILE_title() =>
        _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_FILE_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_PLAYING_title() =>
        _selectedLanguage.Get_TIMECODE_WINDOW_STATE_PLAYING_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title() =>
        _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE() =>
        _selectedLanguage.Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OPACITY() =>
        _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_SHADOW_OPACITY();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label() =>
        _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label() =>
        _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_title() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_DISABLE() =>
        _selectedLanguage.Get_UNDO_EFFECT_DISABLE();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_title() =>
        _selectedLanguage.Get_PROINTELLIGENCE_NO_ENTITLEMENT_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label() =>
        _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title() =>
        _selectedLanguage.Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DARK_COLOR_name() =>
        _selectedLanguage.Get_EFFECT_PARAMETER_DARK_COLOR_name();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_REMOVE() =>
        _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_REMOVE();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_STAGE_title() =>
        _selectedLanguage.Get_ACTION_TYPE_STAGE_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_AUTOCLEARTIME() =>
        _selectedLanguage.Get_UNDO_PROPS_AUTOCLEARTIME();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title() =>
        _selectedLanguage.Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title() =>
        _selectedLanguage.Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR() =>
        _selectedLanguage.Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title() =>
        _selectedLanguage.Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title() =>
        _selectedLanguage.Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button() =>
        _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_QUIT_mac_title() =>
        _selectedLanguage.Get_MAIN_MENU_APPLICATION_QUIT_mac_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title() =>
        _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_WINDOW_title() =>
        _selectedLanguage.Get_APLAY_PLAYLIST_PICKER_WINDOW_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text() =>
        _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title() =>
        _selectedLanguage.Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button() =>
        _selectedLanguage.Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title() =>
        _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string
        Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title() =>
        _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title() =>
        _selectedLanguage.Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_placeholder() =>
        _selectedLanguage.Get_SETTINGS_NETWORK_PORT_placeholder();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title() =>
        _selectedLanguage.Get_SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VALIDATION_INVALID_RANGE_message(
        object p0,
        object p1
    ) => _selectedLanguage.Get_VALIDATION_INVALID_RANGE_message(p0, p1);
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_GATHERING_label() =>
        _selectedLanguage.Get_ATTACH_FILE_GATHERING_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title() =>
        _selectedLanguage.Get_TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description() =>
        _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_title() =>
        _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip() =>
        _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_REFRESH_ALERT_UNREADABLE_title() =>
        _selectedLanguage.Get_APLAY_REFRESH_ALERT_UNREADABLE_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title() =>
        _selectedLanguage.Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_OLD_FILM_name() =>
        _selectedLanguage.Get_EFFECT_OLD_FILM_name();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label() =>
        _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string
        Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title() =>
        _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(
        object p0
    ) => _selectedLanguage.Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(p0);
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip() =>
        _selectedLanguage.Get_BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label() =>
        _selectedLanguage.Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title() =>
        _selectedLanguage.Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title() =>
        _selectedLanguage.Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE() =>
        _selectedLanguage.Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE();
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string
        Get_WORKSPACE_MEDIA_STORE_REPAIRED_info() =>
        _selectedLanguage.Get_WORKSPACE_MEDIA_STORE_REPAIRED_info();
}
