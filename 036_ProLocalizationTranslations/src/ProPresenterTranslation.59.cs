/*
 * Supplies localized user-interface strings by passing every request straight on to the object
 * held in _selectedLanguage and returning its answer. Each method is a one-line expression body
 * with the same name and parameters as the call it makes. Nothing is cached or computed here, so
 * the text returned always reflects whatever _selectedLanguage refers to at the moment of the
 * call. No call order is required among these methods, since none of them changes any state in
 * this class.
 */
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// GeneratedCode is the standard System.CodeDom.Compiler marker for tool-produced members, and
	/// analyzers commonly treat members carrying it as generated code. The method reads
	/// _selectedLanguage on every call rather than holding a copy of the result. If the field is
	/// reassigned between two calls, for example from one language object to another, the second
	/// call already returns the other object's text with no refresh step. If the field is null when
	/// a method runs, the call throws NullReferenceException before any text is produced.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_SPEED_label()
		=> _selectedLanguage.Get_RADAR_TEST_PATTERN_SPEED_label();

	/// <summary>
	/// Whatever string the target returns, including null or an empty string, is handed back to the
	/// caller unchanged. Any exception the target throws also reaches the caller unchanged, because
	/// there is no try/catch here.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
		=> _selectedLanguage.Get_MEDIA_BIN_HLS_STREAM_EDIT_menu();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
		=> _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS()
		=> _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
		=> _selectedLanguage.Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_TAB_tooltip()
		=> _selectedLanguage.Get_PROPS_TAB_tooltip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_DELETE_THEME_info()
		=> _selectedLanguage.Get_THEMES_ALERT_DELETE_THEME_info();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
		=> _selectedLanguage.Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message()
		=> _selectedLanguage.Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_COPY_tooltip()
		=> _selectedLanguage.Get_PROINTELLIGENCE_COPY_tooltip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message()
		=> _selectedLanguage.Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title()
		=> _selectedLanguage.Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title()
		=> _selectedLanguage.Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title()
		=> _selectedLanguage.Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title();

	/// <summary>
	/// Both arguments are forwarded in the order received, p0 then p1, with no formatting,
	/// validation or null check in this class. Whatever placement of the values into the text
	/// happens inside the target's method. Because the parameters are typed object, a value-type
	/// argument such as an int of 3 is boxed at the call site and reaches the target as an object.
	/// A null argument is forwarded as null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label(object p0, object p1)
		=> _selectedLanguage.Get_UPDATES_NEW_VERSION_DOWNLOAD_label(p0, p1);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_title()
		=> _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title()
		=> _selectedLanguage.Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name()
		=> _selectedLanguage.Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_ACTION()
		=> _selectedLanguage.Get_UNDO_CALENDAR_EVENT_SET_ACTION();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title()
		=> _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title()
		=> _selectedLanguage.Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_REFLECTIVENESS_name()
		=> _selectedLanguage.Get_EFFECT_PARAMETER_REFLECTIVENESS_name();

	/// <summary>
	/// This single-argument method passes p0 on untouched, so how a null or an unexpected type is
	/// rendered depends entirely on the target's method. Swapping the argument or adding one here
	/// would also require the target to expose a method with the matching parameter list, or the
	/// call would not compile.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_REVOKE_CONFIRM_format(object p0)
		=> _selectedLanguage.Get_SETTINGS_NETWORK_API_REVOKE_CONFIRM_format(p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_EDIT_BUTTON_label()
		=> _selectedLanguage.Get_MAIN_TOOLBAR_EDIT_BUTTON_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title()
		=> _selectedLanguage.Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip()
		=> _selectedLanguage.Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title()
		=> _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_message()
		=> _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title()
		=> _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title()
		=> _selectedLanguage.Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_KALEIDOSCOPE_2_name()
		=> _selectedLanguage.Get_EFFECT_KALEIDOSCOPE_2_name();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title()
		=> _selectedLanguage.Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title()
		=> _selectedLanguage.Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title()
		=> _selectedLanguage.Get_SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title()
		=> _selectedLanguage.Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title()
		=> _selectedLanguage.Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title();

	/// <summary>
	/// The member name is kept exactly as the target spells it, because the expression body calls a
	/// method of the same name. Renaming only this side breaks the call, and renaming only the
	/// target breaks it the same way.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CUT_toolip()
		=> _selectedLanguage.Get_TRANSITIONS_CUT_toolip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_REFLOW_BREAK()
		=> _selectedLanguage.Get_UNDO_SLIDE_REFLOW_BREAK();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip()
		=> _selectedLanguage.Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description()
		=> _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title()
		=> _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_LINKED_OBJECT_title()
		=> _selectedLanguage.Get_GRAPHIC_FILL_LINKED_OBJECT_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label()
		=> _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DELETE_ALL_title()
		=> _selectedLanguage.Get_GLOBAL_DELETE_ALL_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_ADD_plural()
		=> _selectedLanguage.Get_UNDO_DOCUMENT_SLIDE_ADD_plural();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title()
		=> _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_DESCRIPTION()
		=> _selectedLanguage.Get_UNDO_CALENDAR_EVENT_SET_DESCRIPTION();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_title()
		=> _selectedLanguage.Get_SETTINGS_NETWORK_API_NEW_TOKEN_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label()
		=> _selectedLanguage.Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_ICON()
		=> _selectedLanguage.Get_UNDO_CLEAR_GROUP_ICON();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_ERROR_title()
		=> _selectedLanguage.Get_TIMECODE_WINDOW_STATE_ERROR_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NO_BUTTON_title()
		=> _selectedLanguage.Get_GLOBAL_NO_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title()
		=> _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title()
		=> _selectedLanguage.Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label()
		=> _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title()
		=> _selectedLanguage.Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_UNDO_BUTTON_title()
		=> _selectedLanguage.Get_PROINTELLIGENCE_UNDO_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_NETWORK_OFF_message()
		=> _selectedLanguage.Get_SETTINGS_NETWORK_API_NETWORK_OFF_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_TAB_title()
		=> _selectedLanguage.Get_EDITOR_PROP_INSPECTOR_TAB_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title()
		=> _selectedLanguage.Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title();

	/// <summary>
	/// Like the other parameterized methods, this one keeps the same single object parameter as the
	/// target. A caller passing a string such as a workspace name gets it forwarded as is. Any
	/// conversion of the value to text happens after the hand-off.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message(object p0)
		=> _selectedLanguage.Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message(p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_NEW_INPUT_title()
		=> _selectedLanguage.Get_INPUT_PREFERENCES_NEW_INPUT_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESOURCE_BUNDLE_CHECK_FAILED_info()
		=> _selectedLanguage.Get_RESOURCE_BUNDLE_CHECK_FAILED_info();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
		=> _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_HEADER_title()
		=> _selectedLanguage.Get_CONNECTED_APPS_ACTIVITY_HEADER_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title()
		=> _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title()
		=> _selectedLanguage.Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_DURATION_label()
		=> _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_DURATION_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message()
		=> _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_CUE_title()
		=> _selectedLanguage.Get_MEDIA_COMPLETION_TARGET_CUE_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_INSERT_plural()
		=> _selectedLanguage.Get_UNDO_EFFECTS_INSERT_plural();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label()
		=> _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label();

	/// <summary>
	/// The argument is forwarded without being converted to a number or checked for range. A caller
	/// passing 42 therefore hands a boxed int of 42 to the target, which alone decides how it
	/// appears in the returned string.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format(object p0)
		=> _selectedLanguage.Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format(p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title()
		=> _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_ARTIST_label()
		=> _selectedLanguage.Get_IMPORT_EDITOR_COPYRIGHT_ARTIST_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE()
		=> _selectedLanguage.Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_TOKEN_CREATED_title()
		=> _selectedLanguage.Get_SETTINGS_NETWORK_API_TOKEN_CREATED_title();

	/// <summary>
	/// This method follows the same pass-through rule as its neighbours and returns the target's
	/// string untouched. Any difference from a similarly named entry comes from the target's data,
	/// not from code here.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis()
		=> _selectedLanguage.Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title()
		=> _selectedLanguage.Get_WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_LABEL_title()
		=> _selectedLanguage.Get_TEXT_LINK_SLIDE_LABEL_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label()
		=> _selectedLanguage.Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
		=> _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip()
		=> _selectedLanguage.Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message()
		=> _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BACKGROUND_COLOR()
		=> _selectedLanguage.Get_UNDO_SLIDE_BACKGROUND_COLOR();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
		=> _selectedLanguage.Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
		=> _selectedLanguage.Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
		=> _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
		=> _selectedLanguage.Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message()
		=> _selectedLanguage.Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
		=> _selectedLanguage.Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title()
		=> _selectedLanguage.Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
		=> _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_REMOVE_plural();

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title()
		=> _selectedLanguage.Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title();

	/// <summary>
	/// The class declares no locking around these reads of _selectedLanguage. Whether concurrent
	/// calls are consistent therefore depends on how that field and the object it refers to are
	/// shared. A caller that needs several strings from one language should not assume they come
	/// from the same object if the field can change between calls.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GAMMA_name()
		=> _selectedLanguage.Get_EFFECT_PARAMETER_GAMMA_name();
}
