/*
 * Provides localized user-interface strings through IProPresenterTranslation by forwarding each
 * lookup to the object held in _selectedLanguage. Every method is a one-line expression body that
 * calls the method of the same name on _selectedLanguage and returns its nullable string
 * unchanged. The class adds no caching, fallback text or formatting of its own. Methods that take
 * object arguments pass them on in the same order. The field is read on every call, so if the
 * object it holds changes, the next call returns that object's text without any change to these
 * members.
 */
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// GeneratedCodeAttribute only tags the member with the producing tool's name and version
    /// strings; it has no effect at run time, though analyzers that honour it may treat the member
    /// as generated. Like every parameterless getter here, this returns exactly what
    /// _selectedLanguage returns, and that result may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title()
    => _selectedLanguage.Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip()
    => _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip();
    
    /// <summary>
    /// No try/catch surrounds any of these forwarding calls, so an exception thrown by the selected
    /// language's method reaches the caller unchanged. Nothing here substitutes a default string
    /// for a failed lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_APPLICATION_title()
    => _selectedLanguage.Get_MAIN_MENU_APPLICATION_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title()
    => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message()
    => _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message();
    
    /// <summary>
    /// The result is not stored anywhere. Two calls to this getter can return different text if
    /// _selectedLanguage holds a different object between them, so a caller that keeps the string
    /// must fetch it again to pick up such a change.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title()
    => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_VIEW_TIMECODE_title()
    => _selectedLanguage.Get_MAIN_MENU_VIEW_TIMECODE_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title()
    => _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title()
    => _selectedLanguage.Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_REGISTRATION_UNLICENSED_UPGRADE_label()
    => _selectedLanguage.Get_REGISTRATION_UNLICENSED_UPGRADE_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title()
    => _selectedLanguage.Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MIGRATION_WINDOW_START_BUTTON_title()
    => _selectedLanguage.Get_MIGRATION_WINDOW_START_BUTTON_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MEDIA_WINDOW_IMPORT_MEDIA_label()
    => _selectedLanguage.Get_MEDIA_WINDOW_IMPORT_MEDIA_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNIFIED_ONBOARDING_FUN_LINE_3()
    => _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_3();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING()
    => _selectedLanguage.Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING();
    
    /// <summary>
    /// p0 is typed object, so a value-typed argument such as an int is boxed at the call site, and
    /// null is accepted. The value is handed to the callee as is; this method neither converts it
    /// to text nor inserts it into any message. Whatever combining of p0 with the message takes
    /// place happens in _selectedLanguage's method of the same name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_FILEIO_ERROR_GENERIC_message(object p0)
    => _selectedLanguage.Get_FILEIO_ERROR_GENERIC_message(p0);
    
    /// <summary>
    /// The single argument is forwarded without inspection. An empty string, a null or any other
    /// object reaches the selected language's method exactly as the caller supplied it, and the
    /// nullable result is returned unmodified.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
    => _selectedLanguage.Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(p0);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
    => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label()
    => _selectedLanguage.Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
    => _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title()
    => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title();
    
    /// <summary>
    /// The "plural" in the name is part of the lookup key only. This getter takes no count, so it
    /// cannot choose between singular and plural forms; it returns whatever text the callee gives
    /// for this one key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_DOCUMENT_CUE_ADD_plural()
    => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ADD_plural();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title()
    => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title()
    => _selectedLanguage.Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message()
    => _selectedLanguage.Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message();
    
    /// <summary>
    /// p0 is forwarded once, in position, to the method of the same name on _selectedLanguage.
    /// Because the parameter is object rather than string, the compiler accepts any argument type
    /// here, and any type handling is left to the callee.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0)
    => _selectedLanguage.Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(p0);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title()
    => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title()
    => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title()
    => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title();
    
    /// <summary>
    /// Expression-bodied members such as this one behave exactly like a block body with a single
    /// return statement. No statement runs before or after the forwarded call, and nothing is
    /// logged or recorded.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME()
    => _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title()
    => _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_MASK_INSERT_plural()
    => _selectedLanguage.Get_UNDO_MASK_INSERT_plural();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_REGISTRATION_HOSTS_FILE_ALERT_info()
    => _selectedLanguage.Get_REGISTRATION_HOSTS_FILE_ALERT_info();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_LABELS_UNDO_MOVE_plural()
    => _selectedLanguage.Get_SETTINGS_LABELS_UNDO_MOVE_plural();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_AUDIO_SOLO_BUTTON_title()
    => _selectedLanguage.Get_SETTINGS_AUDIO_SOLO_BUTTON_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural()
    => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural();
    
    /// <summary>
    /// If the selected language supplies no text for this key, its null result passes straight
    /// through. Code that assigns the return value to a non-nullable UI property has to handle that
    /// case itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message()
    => _selectedLanguage.Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE()
    => _selectedLanguage.Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title()
    => _selectedLanguage.Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_RESI_ENCODER_VERSION_title()
    => _selectedLanguage.Get_SETTINGS_RESI_ENCODER_VERSION_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info()
    => _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_UUID_ARRANGEMENT_NAME()
    => _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_NAME();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_ACTION_TYPE_COMMUNICATION_title()
    => _selectedLanguage.Get_ACTION_TYPE_COMMUNICATION_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PROINTELLIGENCE_RISK_DELETES_title()
    => _selectedLanguage.Get_PROINTELLIGENCE_RISK_DELETES_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title()
    => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title();
    
    /// <summary>
    /// Each method calls the member with the identical name on _selectedLanguage. A key renamed on
    /// one side only would therefore no longer compile, which keeps this class and the language
    /// object's keys in step.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE()
    => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TOOLBAR_EDITOR_NEXT_SLIDE_label()
    => _selectedLanguage.Get_TOOLBAR_EDITOR_NEXT_SLIDE_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title()
    => _selectedLanguage.Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title()
    => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title()
    => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label()
    => _selectedLanguage.Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title()
    => _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title()
    => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title();
    
    /// <summary>
    /// The argument is forwarded without a null check or a type check. Passing null here sends null
    /// to the callee, so how a missing value shows up in the final text is decided entirely by the
    /// selected language's implementation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0)
    => _selectedLanguage.Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(p0);
    
    /// <summary>
    /// This is one of the single-argument forwarders in the class. The lone object argument travels
    /// through unchanged, and the string that comes back is neither trimmed nor formatted here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0)
    => _selectedLanguage.Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(p0);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title()
    => _selectedLanguage.Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title()
    => _selectedLanguage.Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LINES_TEST_PATTERN_SPEED_label()
    => _selectedLanguage.Get_LINES_TEST_PATTERN_SPEED_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT()
    => _selectedLanguage.Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TIMERS_WINDOW_TIMER_TYPE_title()
    => _selectedLanguage.Get_TIMERS_WINDOW_TIMER_TYPE_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition()
    => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition();
    
    /// <summary>
    /// The field is read once per call, and this member takes no lock. The text returned is
    /// whatever the object in _selectedLanguage at the moment of that read supplies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MEDIA_BIN_LOADING_label()
    => _selectedLanguage.Get_MEDIA_BIN_LOADING_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_EFFECT_PARAMETER_WIND_name()
    => _selectedLanguage.Get_EFFECT_PARAMETER_WIND_name();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_RECORDING_WINDOW_FRAMERATE_25FPS_title()
    => _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_25FPS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title()
    => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_FOCUS_TEST_PATTERN_title()
    => _selectedLanguage.Get_FOCUS_TEST_PATTERN_title();
    
    /// <summary>
    /// Both arguments keep their positions: a call such as (3, 10) gives the callee 3 as p0 and 10
    /// as p1. This method neither compares nor validates them, so swapped, equal or null values are
    /// forwarded just the same. Reordering the arguments here would change which value the callee
    /// receives in each slot.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1)
    => _selectedLanguage.Get_UPDATES_DOWNLOAD_PROGRESS_label(p0, p1);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TRANSITIONS_LIQUID_DROPLETS_name()
    => _selectedLanguage.Get_TRANSITIONS_LIQUID_DROPLETS_name();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip()
    => _selectedLanguage.Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MESSAGES_WINDOW_DISMISS_title()
    => _selectedLanguage.Get_MESSAGES_WINDOW_DISMISS_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title()
    => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_CLOUD_COMING_SOON_COMING_SOON_title()
    => _selectedLanguage.Get_CLOUD_COMING_SOON_COMING_SOON_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title()
    => _selectedLanguage.Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TEST_PATTERN_SELECTED_PATTERN_label()
    => _selectedLanguage.Get_TEST_PATTERN_SELECTED_PATTERN_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title()
    => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_EXPORT_THEMES_title()
    => _selectedLanguage.Get_EXPORT_THEMES_title();
    
    /// <summary>
    /// As with the other getters, this member has no logic of its own. Any change to the text it
    /// returns has to be made in the selected language's implementation, not here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title()
    => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition()
    => _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_AUDIO_MAIN_DEVICE_title()
    => _selectedLanguage.Get_SETTINGS_AUDIO_MAIN_DEVICE_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_UNDO_CREATE_PROP_COLLECTION_title()
    => _selectedLanguage.Get_UNDO_CREATE_PROP_COLLECTION_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message()
    => _selectedLanguage.Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_MAIN_MENU_EDIT_DUPLICATE_title()
    => _selectedLanguage.Get_MAIN_MENU_EDIT_DUPLICATE_title();
    
    /// <summary>
    /// p0 is passed through untouched. This method does not measure the argument or enforce any
    /// limit on it, even though the key name speaks of a name that is too long; any use of the
    /// value is left to the callee.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0)
    => _selectedLanguage.Get_INVALID_FILENAME_NAME_TOO_LONG_message(p0);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SOLID_COLOR_TEST_PATTERN_title()
    => _selectedLanguage.Get_SOLID_COLOR_TEST_PATTERN_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LEGACY_SOURCE_CHANGED_KEEP_button()
    => _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_KEEP_button();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_EFFECT_PARAMETER_DECAY_name()
    => _selectedLanguage.Get_EFFECT_PARAMETER_DECAY_name();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TEXT_LINK_FILE_FEED_title()
    => _selectedLanguage.Get_TEXT_LINK_FILE_FEED_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip()
    => _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip();
    
    /// <summary>
    /// Calling this getter has no side effects on this class. It only reads _selectedLanguage and
    /// returns the result of the forwarded call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name()
    => _selectedLanguage.Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
    => _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title()
    => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TEXT_LINK_PLAYBACK_MARKER_title()
    => _selectedLanguage.Get_TEXT_LINK_PLAYBACK_MARKER_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label()
    => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_TEXT_LINK_PRESENTATION_title()
    => _selectedLanguage.Get_TEXT_LINK_PRESENTATION_title();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message()
    => _selectedLanguage.Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title()
    => _selectedLanguage.Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title();
    
    /// <summary>
    /// Like every member of the class, this forwards to _selectedLanguage without caching or
    /// fallback text. Its return value is nullable in the same way, so callers must handle a null
    /// result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string? Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info()
    => _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info();
}
