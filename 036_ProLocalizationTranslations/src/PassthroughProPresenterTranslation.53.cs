using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A base implementation for the <see cref="IProPresenterTranslation"/> interface that passes through the key name
/// for get methods.
///
/// This can be used in place of an actual <see cref="IProPresenterTranslation"/> fetching translations
/// from a translation file. 
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title() { return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_SCREENS_title() { return "PROINTELLIGENCE_LIVE_TARGET_SCREENS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_SWAP_name() { return "EFFECT_COLOR_SWAP_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SOURCE_ROTATION() { return "UNDO_MEDIA_SET_SOURCE_ROTATION"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label() { return "RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT() { return "UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_TEMPLATE_INVALID_ALERT_message() { return "BIBLE_TEMPLATE_INVALID_ALERT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title() { return "TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label() { return "SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY() { return "MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label() { return "SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title() { return "MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message() { return "REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info() { return "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_SCALING() { return "UNDO_EDITOR_TEXT_SET_SCALING"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P608_title() { return "RECORDING_WINDOW_ENCODING_1080P608_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REMOVE() { return "UNDO_SLIDE_GUIDELINE_REMOVE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP() { return "UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_MUSIC_KEY_MAJOR() { return "GLOBAL_MUSIC_KEY_MAJOR"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title() { return "MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message() { return "REGISTRATION_REMOTE_SIGNED_OUT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_NOT_LOGGED_IN() { return "SONGSELECT_ERROR_NOT_LOGGED_IN"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title() { return "BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title() { return "ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title() { return "PRINT_OPTIONS_PREVIEW_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_ADD() { return "UNDO_PROPS_ADD"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DOOR_WIPE_name() { return "TRANSITIONS_DOOR_WIPE_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_info(object p0) { return "DAMAGED_DOCUMENT_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_title() { return "ONBOARDING_JOIN_WORKSPACE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message() { return "PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE() { return "UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE() { return "UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE() { return "UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE() { return "UNDO_EDITOR_TEXT_SHADOW_ENABLE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_CONFIRM_BUTTON_title() { return "EXPORT_TO_PRODISPLAY_OVERWRITE_CONFIRM_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP() { return "UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label() { return "SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_GENERAL_ERROR_message(object p0) { return "EXPORT_ERROR_GENERAL_ERROR_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title() { return "ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_BUTTON_title() { return "SETTINGS_DEVICES_MIDI_MAP_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_SET_NAME() { return "UNDO_MACRO_SET_NAME"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_LATER_title() { return "UPDATES_NEW_VERSION_LATER_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVW_title() { return "COMMUNICATION_DEVICE_SONY_BVW_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE() { return "UNDO_PROPS_GROUP_COLLECTION_REMOVE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_ADD() { return "UNDO_DOCUMENT_SLIDE_ADD"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DURATION_name() { return "EFFECT_PARAMETER_DURATION_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title() { return "LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip() { return "CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label(object p0, object p1) { return "SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title(object p0) { return "PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_0_tooltip() { return "TRANSPORT_GO_TO_START_0_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title() { return "SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title() { return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title() { return "EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_MENU_title() { return "MAIN_MENU_EDIT_MENU_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ADD_TO_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ADD_TO_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title() { return "GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_SELECT_title() { return "ACTION_PALETTE_TIMER_SELECT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label() { return "SETTINGS_UPDATES_CHECK_FOR_UPDATES_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ADD() { return "UNDO_DOCUMENT_CUE_ADD"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label() { return "TEXT_STYLE_POPOVER_STROKE_HEADER_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_STROKE_ENABLE() { return "UNDO_EDITOR_TEXT_STROKE_ENABLE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0) { return "AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_HALFTONE_name() { return "EFFECT_HALFTONE_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip() { return "TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title() { return "ACTION_TYPE_GO_TO_NEXT_TIMER_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title() { return "CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title() { return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_WELCOME_label() { return "REGISTRATION_UNLICENSED_WELCOME_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title() { return "MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title() { return "SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip() { return "PROINTELLIGENCE_ATTACH_BUTTON_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() { return "SETTINGS_APLAY_WAITING_FOR_BROWSER_description"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip() { return "PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title() { return "CLEAR_GROUPS_NO_CLEAR_GROUPS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_definition() { return "INPUT_PREFERENCES_AUDIO_MODE_OFF_definition"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title() { return "SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_INSERT() { return "UNDO_SLIDE_ELEMENT_INSERT"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message() { return "UBIQUITY_ICLOUD_ESSENTIALS_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title() { return "SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title() { return "PROINTELLIGENCE_ATTACH_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_COLLECTION_ADD_name() { return "MACRO_COLLECTION_ADD_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title() { return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0) { return "SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message() { return "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title() { return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS() { return "UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title() { return "DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc() { return "SETTINGS_SCREENS_BIT_DEPTH_desc"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_NAME() { return "UNDO_UUID_ARRANGEMENT_NAME"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label() { return "SETTINGS_ACCOUNT_ACCOUNT_TYPE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label() { return "MAIN_TOOLBAR_REFLOW_BUTTON_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label() { return "SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0) { return "IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title() { return "SETTINGS_AUDIO_MUTE_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE() { return "UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label() { return "SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_PROGRESS_title() { return "WORKSPACE_MIGRATION_PROGRESS_title"; }
}
