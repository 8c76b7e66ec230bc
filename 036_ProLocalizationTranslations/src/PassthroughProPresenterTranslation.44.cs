/*
 * Supplies this set of interface texts by returning each lookup key as the display text, so a
 * screen shows MAIN_MENU_EDITOR_MENU_title wherever localized wording would otherwise go. Each
 * method is a single expression that yields one string literal: its own name with the leading Get_
 * removed, with upper and lower case and every suffix kept exactly. Methods that take an object
 * argument never read it, so nothing is formatted into the result and a null argument is accepted.
 * The class holds no fields and no state, so the methods can be called in any order and any number
 * of times, and each call gives the same text.
 */
using Pro.Common;

namespace Pro.Localization.Translations;
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{

    /// <summary>
    /// The GeneratedCode attribute only records a tool name and version as metadata and does not
    /// affect the result. The method returns the literal "MAIN_MENU_EDITOR_MENU_title", and because
    /// C# interns string literals, every call returns the same string instance rather than a new
    /// one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_MENU_title() => "MAIN_MENU_EDITOR_MENU_title";

    /// <summary>
    /// p0 is never read. A call with 3, with "Shift" or with null returns
    /// "KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message" unchanged, with no placeholder
    /// filled in and no exception thrown.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object p0) => "KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MASK_NEW_MASK_NAME_title() => "EDITOR_MASK_NEW_MASK_NAME_title";

    /// <summary>
    /// The key ends in the lowercase role suffix _message, and the suffix is kept. An alert body
    /// built from this call therefore reads "LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message" word
    /// for word.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message() => "LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message";

    /// <summary>
    /// Long keys are not shortened or split. The full 61-character literal comes back even where a
    /// menu item may have little room to show it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title";

    /// <summary>
    /// The argument is dropped, as in every method here that takes one, so a value of 12 passed in
    /// never appears in the text. This key has no lowercase suffix at all, yet it is returned
    /// exactly as spelled.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0) => "LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_START_TRIAL_title() => "ONBOARDING_WELCOME_START_TRIAL_title";

    /// <summary>
    /// Undo labels receive the key itself, such as UNDO_RALVAVIA_SET_COPYRIGHT_YEAR, as the action
    /// name. Undo keys carry no lowercase suffix, and the text is returned exactly as the key is
    /// spelled.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR() => "UNDO_RALVAVIA_SET_COPYRIGHT_YEAR";

    /// <summary>
    /// No number is read, clamped or formatted here. The method returns the key
    /// "GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title" and nothing else.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title() => "GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title";

    /// <summary>
    /// UUID is a fixed part of this literal, not an identifier inserted at run time. Every call
    /// returns "UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL" exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL() => "UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title() => "PROINTELLIGENCE_LIVE_TARGET_PROPS_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title() => "UNIFIED_ONBOARDING_STEP_STORAGE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MASK_INSPECTOR_TAB_title() => "EDITOR_MASK_INSPECTOR_TAB_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title() => "LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title() => "SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title() => "APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title";

    /// <summary>
    /// Undo keys here have no lowercase suffix, so the whole literal,
    /// "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE", becomes the action name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE() => "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_description() => "EXPORT_TO_PRODISPLAY_LOCATION_description";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description() => "LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title() => "SETTINGS_SCREENS_RENDER_FORMAT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title() => "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_CONTINUE_DRAWING_title() => "EDITOR_MENU_CONTINUE_DRAWING_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip() => "TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_title() => "CONNECTED_APPS_EXPIRY_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() => "DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOAD_ERROR_INVALID_ENDPOINT_message() => "USER_FEEDBACK_UPLOAD_ERROR_INVALID_ENDPOINT_message";

    /// <summary>
    /// p0 is not used, so the encoder value passed by the caller is lost. The result is always
    /// "RECORDING_WINDOW_RESI_ENCODER_label".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_ENCODER_label(object p0) => "RECORDING_WINDOW_RESI_ENCODER_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_PUBLISHER() => "UNDO_RALVAVIA_SET_PUBLISHER";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_MOTION_STYLE_name() => "EFFECT_PARAMETER_MOTION_STYLE_name";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title() => "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title";

    /// <summary>
    /// The _info suffix is returned unchanged. A caller that shows this next to a _title text gets
    /// two raw keys side by side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info() => "SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title() => "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title() => "MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title";

    /// <summary>
    /// The lowercase win sits inside the key before _title, and it is kept. Case is not normalized,
    /// so the result is "PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title" and not an all upper-case
    /// form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title() => "PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title() => "MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_LIVE_EDIT_CHECKBOX_tooltip() => "EDITOR_LIVE_EDIT_CHECKBOX_tooltip";

    /// <summary>
    /// No count is taken, so no choice between singular and plural happens here. The literal ends
    /// in _plural and is returned with that ending intact.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural() => "UNDO_PLAYLIST_ITEM_MOVE_plural";

    /// <summary>
    /// The result is the exact literal "UNDO_CALENDAR_EVENT_INSERT", with no added prefix, suffix
    /// or whitespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_INSERT() => "UNDO_CALENDAR_EVENT_INSERT";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip() => "BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title() => "PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MIGRATE_BUTTON_title() => "SETTINGS_ACCOUNT_MIGRATE_BUTTON_title";

    /// <summary>
    /// The object a caller passes, for example a document name, is ignored. The message that comes
    /// back does not mention it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(object p0) => "EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title() => "SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_title() => "ISSUE_RESOLVER_FONTS_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_OPEN_INPUTS_MENU_ITEM_title() => "AUDIO_INPUT_ACTION_POPOVER_OPEN_INPUTS_MENU_ITEM_title";

    /// <summary>
    /// The _status suffix is kept. Whatever shows this status displays
    /// "PROINTELLIGENCE_STOPPING_status" literally.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STOPPING_status() => "PROINTELLIGENCE_STOPPING_status";

    /// <summary>
    /// No String.Format or interpolation is applied. Braces or format codes inside the argument
    /// therefore cannot raise a FormatException, because the argument is never touched.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0) => "WORKSPACE_MIGRATION_PREPARING_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message() => "EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() => "MAIN_MENU_HELP_SUBMIT_FEEDBACK_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_message() => "RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_message";

    /// <summary>
    /// The _name suffix comes back as written, in this case
    /// "EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name() => "EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_CUSTOM_SCALE_SHAPE_title() => "EDITOR_CUSTOM_SCALE_SHAPE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_title() => "CLOUD_ONBOARDING_ERROR_ALERT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title() => "SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title() => "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_title() => "TEST_PATTERN_WINDOW_CUSTOM_COLOR_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label() => "STAGE_WINDOW_STAGE_MESSAGE_NOTE_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_COUNT_title() => "TEXT_LINK_SLIDE_COUNT_title";

    /// <summary>
    /// Short keys follow the same rule as long ones: the result is the method name without Get_,
    /// here "UNDO_LABEL_MASTER".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LABEL_MASTER() => "UNDO_LABEL_MASTER";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_IN_title() => "REGISTRATION_FIRST_SIGN_IN_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title() => "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title";

    /// <summary>
    /// The result is the literal "UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE". No style data is read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE() => "UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE_ALL() => "UNDO_DOCUMENT_CUE_REMOVE_ALL";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT() => "UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS() => "UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title() => "REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title";

    /// <summary>
    /// The suffix is a lowercase _button. Elsewhere in this class the word appears in upper case
    /// before _title, as in DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title. Each spelling is returned
    /// exactly as written, so callers must use the matching method name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button() => "LEGACY_MIGRATION_START_FRESH_RELAUNCH_button";

    /// <summary>
    /// p0 is discarded, so nothing passed for the sign-out warning changes the text. A null
    /// argument returns the same key as any other value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info(object p0) => "SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label() => "USER_FEEDBACK_FORM_TICKET_NUMBER_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title() => "PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() => "PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UNDO_BUTTON_title() => "PROINTELLIGENCE_UNDO_BUTTON_title";

    /// <summary>
    /// The key names a lowercase transformation, but the method changes no case. It returns
    /// "MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title" with only title in lowercase.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title() => "MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PROGRESS_title() => "EXPORT_PROGRESS_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title() => "KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title";

    /// <summary>
    /// VELREREL is part of the literal as written and is returned unchanged inside
    /// "SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title() => "SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title() => "PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title() => "LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title";

    /// <summary>
    /// The result is the full literal, kept exactly as written with every underscore, with nothing
    /// trimmed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS() => "UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_COMPLETION_TARGET_CUE_title() => "MEDIA_COMPLETION_TARGET_CUE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title() => "EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title() => "ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() => "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label() => "MACROS_CONTEXTUAL_MENU_COLOR_label";

    /// <summary>
    /// The _explanation suffix is kept, so even an explanatory paragraph shows a single key string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation() => "WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_NEW_VERSION_title() => "FILE_CONFLICT_NEW_VERSION_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE() => "UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE";

    /// <summary>
    /// The argument is accepted and ignored. The result is
    /// "REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info" whatever error detail the caller passes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0) => "REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title() => "DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title() => "MAIN_MENU_FILE_IMPORT_SONGSELECT_title";

    /// <summary>
    /// With no lowercase role word before the suffix, the key is simply "EFFECT_EDGE_OUTLINE_name",
    /// returned as is.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_EDGE_OUTLINE_name() => "EFFECT_EDGE_OUTLINE_name";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title() => "MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title() => "APLAY_STREAM_COVER_LOGIN_REQUIRED_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() => "MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip";

    /// <summary>
    /// UNDO appears in the middle of this key, not as a prefix. The method returns
    /// "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD" exactly, without moving any part of the key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD() => "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD";

    /// <summary>
    /// The last method follows the same rule as the rest: it returns
    /// "MAIN_TOOLBAR_MORE_BUTTON_label", the method name with Get_ removed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_BUTTON_label() => "MAIN_TOOLBAR_MORE_BUTTON_label";
}
