/*
 * Forwards each text lookup in ProPresenterTranslation to the object held in _selectedLanguage by
 * calling the method of the same name and returning its string unchanged. The caller asks this
 * class, the class reads _selectedLanguage at the moment of the call, and that object produces the
 * text. Methods that take object? arguments hand them on in the same order without inspecting,
 * formatting or checking them. No state is kept here beyond that shared field, so calls need no
 * particular order; the one requirement is that _selectedLanguage refers to an object whenever a
 * method runs.
 */
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// The GeneratedCode attribute only records a tool name and version as metadata; it does not
	/// change what the method returns or when _selectedLanguage is read.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info()
	{
		// If _selectedLanguage is null when this line runs, the call throws NullReferenceException
		// before any text is produced, and the same holds for every getter here because each one
		// dereferences that field.
		return _selectedLanguage.Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_GROUP_COLOR_title()
	{
		// The string comes back exactly as the selected object returns it, with no trimming,
		// fallback or default text added here, so whatever it returns reaches the caller as is.
		return _selectedLanguage.Get_FILL_LINK_GROUP_COLOR_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message()
	{
		// No try/catch surrounds the forwarded call, so any exception raised while the selected
		// object builds this message goes straight to the caller of this method.
		return _selectedLanguage.Get_EXPORT_ERROR_CREATE_DIRECTORY_message();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_title()
	{
		// The getter's name matches the target method's name on _selectedLanguage. If one side is
		// renamed without the other, this line stops compiling, so a mismatch shows up at build
		// time and not at runtime.
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title()
	{
		return _selectedLanguage.Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title()
	{
		// Nothing is cached between calls. Asking twice invokes the selected object twice, so any
		// cost or side effect there happens on every request.
		return _selectedLanguage.Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title()
	{
		return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_EMBOSS_name()
	{
		// The field is read once per call without a lock. Because a reference read is atomic in
		// .NET, a concurrent reassignment gives this call either the previous object's text or the
		// new one's, never a mix of the two.
		return _selectedLanguage.Get_EFFECT_EMBOSS_name();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
	{
		return _selectedLanguage.Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label()
	{
		// A zero-argument getter like this depends only on the state of the selected object, so
		// two calls made with the same selection in place both ask the same object.
		return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip()
	{
		return _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_MISSING_SONG_ID()
	{
		// The body is a single forwarded call, so stepping into it in a debugger leads directly to
		// the selected object's method of the same name, which is where the text is actually
		// produced.
		return _selectedLanguage.Get_SONGSELECT_ERROR_MISSING_SONG_ID();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_DOCUMENT_title()
	{
		return _selectedLanguage.Get_ACTION_TYPE_DOCUMENT_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ADD()
	{
		// A new entry follows the same pattern: a public string method here whose body calls the
		// identically named method on _selectedLanguage and returns its result.
		return _selectedLanguage.Get_UNDO_PLAYLIST_ADD();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again()
	{
		return _selectedLanguage.Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR()
	{
		return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_FONT_COLOR();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title()
	{
		// There is nothing for the caller to supply here, unlike the getters that take arguments,
		// so the same call works anywhere the class holds a selected object.
		return _selectedLanguage.Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_MACROS_REMOVE_plural();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title()
	{
		return _selectedLanguage.Get_SETTINGS_MULTITRACKS_ORGANIZATION_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title()
	{
		return _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info()
	{
		// The returned text is not joined with anything here. If a message needs extra detail,
		// that detail has to come from the selected object or from the caller.
		return _selectedLanguage.Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info()
	{
		return _selectedLanguage.Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle()
	{
		return _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title()
	{
		// The method is public and not virtual, so a subclass cannot override it, and callers
		// holding this class type always run this forwarding body.
		return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
	{
		return _selectedLanguage.Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UBIQUITY_ABORT_BUTTON_title()
	{
		return _selectedLanguage.Get_UBIQUITY_ABORT_BUTTON_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object? p0)
	{
		return _selectedLanguage.Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title()
	{
		return _selectedLanguage.Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label()
	{
		return _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_H264_title()
	{
		// The signature has no language or culture parameter, so changing which object
		// _selectedLanguage holds is the only way to change what this returns.
		return _selectedLanguage.Get_RECORDING_WINDOW_CODEC_H264_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_IN_subtitle()
	{
		return _selectedLanguage.Get_EDITOR_BUILD_IN_subtitle();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_MOVE()
	{
		return _selectedLanguage.Get_UNDO_TIMERS_MOVE();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_TIMEDOUT_message(object? p0)
	{
		return _selectedLanguage.Get_FILEIO_ERROR_TIMEDOUT_message(p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_CALENDAR_EVENT_REMOVE_plural();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object? p0)
	{
		return _selectedLanguage.Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title()
	{
		return _selectedLanguage.Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_REMOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_PROPS_REMOVE_plural();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip()
	{
		return _selectedLanguage.Get_CRASH_REPORT_FIELD_REQUIRED_tooltip();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label()
	{
		// Each call costs one field read plus one method call on the selected object; all other
		// work needed to produce the text happens inside that object.
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE()
	{
		return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object? p0)
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label()
	{
		return _selectedLanguage.Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SIZE_name()
	{
		return _selectedLanguage.Get_EFFECT_PARAMETER_SIZE_name();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title()
	{
		// The call is neither awaited nor deferred, so the text is produced synchronously on the
		// caller's thread before this method returns.
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_EDITOR_NEW_SLIDE_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW()
	{
		return _selectedLanguage.Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_BLACK_title()
	{
		return _selectedLanguage.Get_MEDIA_END_BEHAVIOR_BLACK_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title()
	{
		return _selectedLanguage.Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(object? p0)
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label()
	{
		// The long name is kept verbatim on both sides of the call, so searching for it finds both
		// this wrapper and the target method that produces the text.
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_SET()
	{
		return _selectedLanguage.Get_UNDO_MESSAGES_SET();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM()
	{
		return _selectedLanguage.Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title()
	{
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info()
	{
		return _selectedLanguage.Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_tooltip()
	{
		return _selectedLanguage.Get_PRESENTATION_HEADER_DESTINATION_tooltip();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title()
	{
		return _selectedLanguage.Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title()
	{
		return _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_INSERT_plural()
	{
		return _selectedLanguage.Get_UNDO_CALENDAR_EVENT_INSERT_plural();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info()
	{
		return _selectedLanguage.Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_NEW_GROUP_NAME_title()
	{
		return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_NEW_GROUP_NAME_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FROM_TIME()
	{
		// A caller that reads this once and keeps the string will not see a later change of
		// selection. Calling it at the moment the text is needed keeps the output in step with
		// _selectedLanguage.
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FROM_TIME();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_APPLIED_status()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_APPLIED_status();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_4()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_4();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WELCOME_label()
	{
		return _selectedLanguage.Get_REGISTRATION_WELCOME_label();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_ALERT_REPLACE_LIBRARY_FILE_message(object? p0)
	{
		return _selectedLanguage.Get_FILE_CONFLICT_ALERT_REPLACE_LIBRARY_FILE_message(p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_DEVICE_STATUS_label(object? p0, object? p1, object? p2, object? p3)
	{
		return _selectedLanguage.Get_SETTINGS_DEVICE_DEVICE_STATUS_label(p0, p1, p2, p3);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PREVIEW_YES_value()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_PREVIEW_YES_value();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CREATE()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CREATE();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_title()
	{
		return _selectedLanguage.Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND()
	{
		// The _selectedLanguage field is the only state these getters touch; none of them writes
		// any member, so they can be called in any order.
		return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description()
	{
		return _selectedLanguage.Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title()
	{
		return _selectedLanguage.Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE()
	{
		return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_REPLACE_plural()
	{
		return _selectedLanguage.Get_UNDO_SCREEN_REPLACE_plural();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status();
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_label()
	{
		// Like every getter here, this holds no logic beyond the forwarded call, so wrong or
		// missing text is traced by looking at the selected object's method of this name.
		return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_OUTPUT_label();
	}
}
