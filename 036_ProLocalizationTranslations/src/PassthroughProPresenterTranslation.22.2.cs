/*
 * Supplies an IProPresenterTranslation whose members return each string's lookup key instead of
 * localized text. Each method Get_X here returns the literal "X", with case, digits and lowercase
 * suffixes such as _title, _label or _mac_title kept exactly as they appear in the method name.
 * None of these methods read or write any field, so there is no shared state and no required order
 * of calls. Methods that take object arguments never read them. Their placeholders are never
 * filled, and the result is the same for any argument, null included. A caller that shows these
 * results will display raw key names, which makes each visible string traceable to the member that
 * produced it.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Pro.Common;

namespace Pro.Localization.Translations {
	public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
		/// <summary>
		/// The GeneratedCode attribute on every method here names the generator tool that produced
		/// it. Code analyzers and metrics tools commonly treat members carrying this attribute as
		/// tool-produced and may skip warnings on them.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
		{
			// The key is a string literal, and C# interns literals. Every call therefore returns
			// the same string instance, allocates nothing, never returns null, and cannot throw.
			return "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CREATE_MACRO_COLLECTION_title()
		{
			// This is the pairing rule that all methods here keep: drop the "Get_" prefix from the
			// method name and what remains is the returned text. For example,
			// Get_UNDO_CREATE_MACRO_COLLECTION_title yields "UNDO_CREATE_MACRO_COLLECTION_title".
			return "UNDO_CREATE_MACRO_COLLECTION_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE()
		{
			// No lookup, table or culture setting is consulted. The result comes straight from the
			// literal, so it is identical whatever language the process runs under.
			return "RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_CONTEXTUAL_MENU_ADD_TO_title()
		{
			return "PROPS_CONTEXTUAL_MENU_ADD_TO_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label()
		{
			return "PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_SET()
		{
			// The key has no lowercase suffix, and none is added. The returned text is exactly
			// "UNDO_PLAYLIST_SET", which shows that the mapping only strips the prefix and never
			// appends anything.
			return "UNDO_PLAYLIST_SET";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS()
		{
			return "MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help()
		{
			return "UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title()
		{
			return "IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_BITRATE_label()
		{
			return "RECORDING_BUTTON_BITRATE_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title()
		{
			return "SETTINGS_IMPORT_SCALING_BACKGROUND_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_NO_BIBLE_INSTALLED_label()
		{
			return "BIBLE_HEADER_NO_BIBLE_INSTALLED_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_DIRECTION_name()
		{
			return "EFFECT_PARAMETER_DIRECTION_name";
		}
		/// <summary>
		/// The parameter p0 is accepted but never read. Any value, including null, reaches no code
		/// path, so nothing is converted, formatted or dereferenced.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(object p0)
		{
			// Worked case: calling with p0 = 3 returns "INPUT_PREFERENCES_AUDIO_CHANNEL_title"
			// with no 3 in it. Calling with p0 = null returns the same text and raises no
			// exception.
			return "INPUT_PREFERENCES_AUDIO_CHANNEL_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_OFF()
		{
			// A short key is treated the same as a long one. The full literal "GLOBAL_OFF" is
			// returned and nothing is shortened or mapped to an on/off word.
			return "GLOBAL_OFF";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET()
		{
			return "UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET";
		}
		/// <summary>
		/// As with the other single-argument members, p0 is ignored. The returned key carries no
		/// trace of the value passed.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text(object p0)
		{
			// Worked case: p0 = "Bin A" and p0 = 42 both yield
			// "PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text". Callers cannot recover the argument
			// from the result.
			return "PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title()
		{
			return "SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label()
		{
			return "SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_TINSEL_name()
		{
			return "TRANSITIONS_TINSEL_name";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label()
		{
			return "CUE_INSPECTOR_INFO_TAB_FPS_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title()
		{
			return "MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title()
		{
			return "ACTION_TYPE_AUDIO_STREAM_MEDIA_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_TEXT_TICKER_title()
		{
			return "TEXT_LINK_TEXT_TICKER_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title()
		{
			return "MEDIA_BIN_SMART_PLAYLIST_EMPTY_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label()
		{
			return "EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_EDIT_MEDIA_title()
		{
			return "EDITOR_MENU_EDIT_MEDIA_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_PLACEHOLDER_text()
		{
			return "TIMECODE_PLACEHOLDER_text";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD()
		{
			return "RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD";
		}
		/// <summary>
		/// This is the only member here taking two arguments. Neither p0 nor p1 is read, so their
		/// order, type and nullness have no effect on the outcome.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1)
		{
			// Worked case: p0 = 5 and p1 = 30 give
			// "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format"
			// unchanged. No time text is assembled, even though the key ends in _format.
			return "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label()
		{
			return "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN()
		{
			// The result is the key itself, not a language name. A language picker built on this
			// instance would list the literal "LANGUAGE_PREFERENCES_LANGUAGE_KOREAN".
			return "LANGUAGE_PREFERENCES_LANGUAGE_KOREAN";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button()
		{
			return "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE()
		{
			// Keys beginning with UNDO_ are returned the same way as any other. Any undo label
			// produced through this instance is the raw key text.
			return "UNDO_TEXT_STYLES_SET_SHADOW_ANGLE";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES()
		{
			return "UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title()
		{
			return "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title()
		{
			return "SETTINGS_LABELS_NAME_COLUMN_HEADER_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS()
		{
			// Even a long key is returned in full, with no truncation. Its length is whatever the
			// literal holds.
			return "UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_NEW_VERSION_AVAILABLE_label()
		{
			return "UPDATES_NEW_VERSION_AVAILABLE_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_ADD_TIMER_label()
		{
			return "TIMERS_WINDOW_ADD_TIMER_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE()
		{
			return "UNDO_GLOBAL_CHANGE_MEDIA_SOURCE";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
		{
			// The method body is a single return statement, so the result cannot vary between
			// calls or instances.
			return "ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_WARP_FADE_name()
		{
			return "TRANSITIONS_WARP_FADE_name";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_JOIN_WORKSPACE_title()
		{
			return "ONBOARDING_JOIN_WORKSPACE_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_MEDIA_BUTTON_title()
		{
			return "IMPORT_MEDIA_BUTTON_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
		{
			return "FOCUS_TEST_PATTERN_SHOW_GRID_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
		{
			return "TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
		{
			// The direction word inside the key is not translated or interpreted. It stays part of
			// the returned literal exactly as written.
			return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
		{
			return "MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
		{
			return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
		{
			return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
		{
			return "CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
		{
			return "TIMECODE_WINDOW_STATE_STOPPED_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
		{
			return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
		{
			// Error-related keys also come back verbatim. Nothing is thrown or logged here, so any
			// error display built on this call will show
			// "CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title".
			return "CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_ANIMATION_MOTION_UP_title()
		{
			return "TEXT_ANIMATION_MOTION_UP_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
		{
			return "USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
		{
			return "MULTITRACKS_ERROR_NEEDS_LOGIN";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
		{
			return "UNDO_DATA_LINK_TEXT_SOURCE";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CURRENT_title()
		{
			// As with every member here, the key is fixed. Nothing date- or locale-dependent is
			// computed, even though the key mentions a calendar.
			return "CALENDAR_VIEW_CURRENT_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
		{
			return "TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
		{
			return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
		{
			return "PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
		{
			return "SETTINGS_GROUPS_ADD_GROUP_title";
		}
		/// <summary>
		/// The p0 argument is never read. Whatever is passed, the caller gets the bare key.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
		{
			// Worked case: p0 = "Main" yields "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message". The
			// value does not appear anywhere in the output.
			return "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
		{
			return "PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_EVENT_NAME_title()
		{
			return "RESI_EVENT_NAME_title";
		}
		/// <summary>
		/// As with the other one-argument members, p0 has no effect on the returned text.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
		{
			// Worked case: p0 = null gives "SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info".
			// Because p0 is never touched, the null causes no failure.
			return "SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REFLOW_EDITOR_title()
		{
			return "REFLOW_EDITOR_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
		{
			// The PLURAL part of the key is kept as written. No singular form is chosen, because
			// no count is involved.
			return "PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
		{
			return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
		{
			return "MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_CHAPTER_title()
		{
			return "BIBLE_CHAPTER_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
		{
			return "UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
		{
			// Digits inside the key are copied character for character along with the rest.
			// Nothing in the literal is parsed or reformatted.
			return "RECORDING_WINDOW_ENCODING_480P302_title";
		}
		/// <summary>
		/// Although the key names a plural message, p0 is not read. No count decides between forms,
		/// and the same key comes back for any value.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(object p0)
		{
			// Worked case: p0 = 1 and p0 = 4 both return
			// "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message". Singular and plural
			// inputs cannot be told apart from the result.
			return "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
		{
			// The key is returned exactly as spelled in the method name, with every segment
			// unchanged.
			return "UNDO_RALVAVIA_SET_SHOULD_DISPLAY";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
		{
			return "LEGACY_MIGRATION_SHORTFALL_OK_button";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_PAGE_title()
		{
			return "SETTINGS_UPDATES_PAGE_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_WINDOW_title()
		{
			return "USER_FEEDBACK_WINDOW_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
		{
			return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title()
		{
			return "INTEGRATION_LOGIN_LOAD_FAILED_title";
		}
		/// <summary>
		/// The p0 argument is not used. A caller passing a count gets the key back without that
		/// count in it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(object p0)
		{
			// Worked case: p0 = 12 yields "CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format", the
			// same as for any other value.
			return "CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle()
		{
			return "ONBOARDING_ADDITIONAL_RESOURCES_subtitle";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title()
		{
			// The lowercase mac segment stays inside the returned key. No platform check runs
			// here, so every operating system gets this same string.
			return "MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
		{
			// Keys with many segments follow the same prefix-stripping rule. The text after "Get_"
			// comes back intact.
			return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
		{
			return "SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label()
		{
			return "TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MORE_BUTTON_label()
		{
			return "MAIN_TOOLBAR_MORE_BUTTON_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_SLIDE_OBJECT_title()
		{
			// A short key follows the same rule and is returned intact.
			return "FILL_LINK_SLIDE_OBJECT_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_THEMES_SELECT_THEMES_label()
		{
			return "EXPORT_THEMES_SELECT_THEMES_label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_MOVE_BACKWARD_title()
		{
			return "EDITOR_MENU_MOVE_BACKWARD_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message()
		{
			// Even for an error message key, no diagnostic detail is added. The result is only the
			// literal shown.
			return "USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title()
		{
			return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_HIDE_title()
		{
			return "TEST_PATTERN_HIDE_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message()
		{
			return "CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_REMOVE_plural()
		{
			// The plural suffix is part of the key, not a selector. This call always returns
			// "UNDO_TIMERS_REMOVE_plural", regardless of how many items a caller is dealing with.
			return "UNDO_TIMERS_REMOVE_plural";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title()
		{
			return "REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title()
		{
			return "PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description()
		{
			// The _description suffix is preserved verbatim. Nothing in this method distinguishes
			// descriptions from titles or labels.
			return "SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title()
		{
			return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_DARK_name()
		{
			// Like every member here, this is a pure method with a constant result. It is harmless
			// to call repeatedly and from any thread.
			return "TRANSITIONS_FADE_DARK_name";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_PREFERENCES_title()
		{
			// The last method follows the same rule. Adding a new member in this style means
			// returning its name without the "Get_" prefix, which keeps the key-to-method pairing
			// intact.
			return "MAIN_MENU_APPLICATION_PREFERENCES_title";
		}
	}
}
