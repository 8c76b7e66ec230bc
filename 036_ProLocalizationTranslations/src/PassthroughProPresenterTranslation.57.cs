/*
 * Supplies fallback interface text in which each getter returns the exact key its own name
 * carries. Any caller that resolves text through the translation interface therefore gets the
 * identifier rather than a translated phrase. Every method here is a one-line return of a string
 * literal: none reads a field, looks anything up or touches its arguments. Getters that take
 * object parameters discard them, so formatted messages come back with nothing inserted. Results
 * never depend on call order or on earlier calls, so any getter can be called at any time and
 * gives the same text.
 */
namespace Pro.Localization.Translations;

/// <summary>
/// Default translation. The ID literal serves as the English value.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.IMPORT_EDITOR_IMPORT_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_IMPORT_title()
	{
		// The returned text is the key unchanged, with its underscores, capitals and lowercase
		// suffix intact, so a title built from this getter shows IMPORT_EDITOR_IMPORT_title on
		// screen. Editing this literal changes only the fallback text. It does not rename the
		// interface member that the summary refers to.
		return "IMPORT_EDITOR_IMPORT_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
	{
		// The literal must match the key character for character, including the lowercase title
		// suffix, because every getter here returns its own key. A typo would make the screen show
		// text that no longer names any key, which makes a missing translation harder to trace.
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
	{
		// Each call returns the same literal and builds nothing at run time. Calling this getter
		// repeatedly, for example once per menu rebuild, costs no string formatting or lookup.
		return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title()
	{
		// Nothing here checks any alignment or layout state. The result is fixed text whatever the
		// inspector currently shows.
		return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MAIN_MENU_PRESENTATION_MENU_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_MENU_title()
	{
		// The result is never null or empty, so callers using this fallback need no null check
		// before placing the text in a menu.
		return "MAIN_MENU_PRESENTATION_MENU_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
	{
		// This getter reads no configuration, so the label is the same whatever the current
		// installation state is.
		return "RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label()
	{
		// The text is returned verbatim and carries no unit or number. Any gamma value shown next
		// to this label must be formatted by the caller.
		return "SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info()
	{
		// This method takes no argument naming the offending characters, so the info text cannot
		// list them. A caller that needs that detail has to add it itself.
		return "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_CLEAR_GROUP_IS_ICON_TINTED"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
	{
		// Each undo-related getter, this one included, returns a constant, so the undo menu entry
		// reads the same for every group the action touches.
		return "UNDO_CLEAR_GROUP_IS_ICON_TINTED";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE()
	{
		// Like the other undo keys in this class, the result has no placeholders, so nothing is
		// inserted for the particular link or colour trigger being removed.
		return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.APLAY_STREAM_COVER_UNAVAILABLE_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message()
	{
		// The message is constant, so it is the same no matter which stream or cover item prompted
		// it.
		return "APLAY_STREAM_COVER_UNAVAILABLE_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MACROS_TRIGGER_ON_STARTUP_WARNING_informative(Object, Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1)
	{
		// Both p0 and p1 exist only to satisfy the two-argument interface member and are never
		// read. A call such as Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative("Intro", 3)
		// yields the bare key with neither value in it. Passing null for either argument changes
		// nothing, because neither one is dereferenced or formatted.
		return "MACROS_TRIGGER_ON_STARTUP_WARNING_informative";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title()
	{
		// The result does not depend on whether a size is actually present. The caller decides
		// when to show this title.
		return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title()
	{
		// This getter gives only the button title. No disk-space figure is computed or added here.
		return "RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message()
	{
		// Unlike the getters with object parameters, this error message takes no input, so the
		// returned text cannot say which file or slide failed.
		return "IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSPORT_CONNECTING_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_CONNECTING_label()
	{
		// The label is fixed, so a caller that polls connection state and asks again gets
		// identical text each time.
		return "TRANSPORT_CONNECTING_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title()
	{
		// Returns only its own key. Each menu option has its own getter, so picking the right one
		// is up to the caller.
		return "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.INVALID_FILENAME_BLANK_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_BLANK_message()
	{
		// This message is constant whatever filename was checked. Deciding that a name is blank
		// happens entirely outside this method.
		return "INVALID_FILENAME_BLANK_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CONNECTED_APPS_ACTIVITY_HEADER_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_HEADER_title()
	{
		// Every getter in the class has this same shape, so any header text can be fetched in any
		// order with no setup call first.
		return "CONNECTED_APPS_ACTIVITY_HEADER_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title()
	{
		// The menu title is constant and does not reflect how many items are selected or whether
		// they are already hidden.
		return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_PROLINK_ENABLE"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROLINK_ENABLE()
	{
		// Undo titles from this class stay constant, so an undo and its matching redo entry show
		// the same identifier.
		return "UNDO_PROLINK_ENABLE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
	{
		// No MIDI state is consulted. The label is the same literal on every call.
		return "DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
	{
		// This message has no placeholder for the failure reason or a path. It is the bare key
		// whatever went wrong.
		return "ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.THEMES_NEW_TEMPLATE_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_NEW_TEMPLATE_name()
	{
		// The returned name is constant. A caller that needs a distinct name for each new template
		// must add any numbering itself, because repeated calls give identical text.
		return "THEMES_NEW_TEMPLATE_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EXPORT_IMAGES_INCLUDE_MEDIA_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label()
	{
		// Returns its key unchanged. The label does not reflect whether media inclusion is
		// currently on.
		return "EXPORT_IMAGES_INCLUDE_MEDIA_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.RECORDING_WINDOW_DESTINATION_RESI_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_RESI_title()
	{
		// The destination title is fixed text. No destination list is read here.
		return "RECORDING_WINDOW_DESTINATION_RESI_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.GLOBAL_AUDIENCE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_AUDIENCE_title()
	{
		// A short key like this still comes back in full with its suffix, so the on-screen text is
		// GLOBAL_AUDIENCE_title rather than a shortened form.
		return "GLOBAL_AUDIENCE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MAIN_MENU_EDITOR_TEXT_ITALIC_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title()
	{
		// Only the menu title is produced. Italic state and keyboard shortcuts are not part of
		// this string.
		return "MAIN_MENU_EDITOR_TEXT_ITALIC_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.ONBOARDING_CREATE_WORKSPACE_footer"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_footer()
	{
		// The footer text is constant, so an onboarding screen shows the same key whatever step or
		// workspace it reached.
		return "ONBOARDING_CREATE_WORKSPACE_footer";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural()
	{
		// This getter has no count parameter, so the same fixed text comes back whether one
		// arrangement or many were removed. Plural wording is chosen by which getter the caller
		// invokes, not inside it.
		return "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSPORT_STEP_FORWARD_tooltip"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_STEP_FORWARD_tooltip()
	{
		// Tooltips are returned the same way as titles and labels. The suffix is part of the text
		// and is not turned into a separate tooltip format.
		return "TRANSPORT_STEP_FORWARD_tooltip";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK()
	{
		// Nothing about the chosen audio track is passed in, so the undo title cannot name it.
		return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info()
	{
		// The info text is constant and does not echo the code the user entered, since no
		// parameter carries it.
		return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0)
	{
		// The single argument p0 is ignored. Whether the caller passes 7, "7.1" or null, the
		// result stays the bare key, so a caller expecting the value inside the text will not find
		// it in this fallback.
		return "CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PROINTELLIGENCE_STEPS_EXPANDED_value"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STEPS_EXPANDED_value()
	{
		// Returns the key for the expanded state only. This method does not look at any expanded
		// or collapsed flag.
		return "PROINTELLIGENCE_STEPS_EXPANDED_value";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CLEAR_GROUPS_DEFAULT_NAME_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_DEFAULT_NAME_title()
	{
		// Used as a default name, this returns the key, so a new item named from it starts with
		// this identifier as its name.
		return "CLEAR_GROUPS_DEFAULT_NAME_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSITIONS_SNOW_PILE_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SNOW_PILE_name()
	{
		// Transition names come back as their keys, so any list sorted by display name is ordered
		// by the key text here.
		return "TRANSITIONS_SNOW_PILE_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PROINTELLIGENCE_HISTORY_EMPTY_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message()
	{
		// Constant text with no argument, so the empty-history message does not check whether the
		// history is actually empty.
		return "PROINTELLIGENCE_HISTORY_EMPTY_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_PLAYLIST_ITEM_ADD_plural"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_ADD_plural()
	{
		// No count is passed in, so undoing two added items or twenty shows the same text. The
		// plural form comes only from calling this getter.
		return "UNDO_PLAYLIST_ITEM_ADD_plural";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PROPS_EDIT_BUTTON_tooltip"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_EDIT_BUTTON_tooltip()
	{
		// A fixed tooltip. The literal has no trailing whitespace or punctuation, so callers add
		// any they need.
		return "PROPS_EDIT_BUTTON_tooltip";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title()
	{
		// The words TWO_BY_ONE are copied exactly as they appear in the key, with no conversion to
		// digits or symbols.
		return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(object p0)
	{
		// The shortcut object p0 is accepted but never used.
		// Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(someShortcut)
		// gives the same text as a call with null, and the shortcut itself never appears in the
		// tooltip.
		return "KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object p0)
	{
		// The response detail in p0 is discarded, so the error text cannot carry the failure
		// details. A caller that logs or displays p0 must do so separately. Because p0 is never
		// touched, a null or very large object has no effect on the result.
		return "SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.AUDIO_PREFERENCES_SOLO_BUTTON_tooltip"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip()
	{
		// The tooltip does not change with whether solo is on. Any on/off wording would need a
		// different getter.
		return "AUDIO_PREFERENCES_SOLO_BUTTON_tooltip";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description()
	{
		// Description text is returned like every other key. The lowercase description suffix
		// stays in the string.
		return "SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label()
	{
		// Constant subtitle text that does not depend on how many transitions exist.
		return "TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(object p0)
	{
		// Whatever p0 holds, such as a name or a percentage, it is dropped. The title stays the
		// bare key during the whole conversion, so progress shown through this getter never
		// changes between calls.
		return "CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
	{
		// Only the disabled-state tooltip is returned. The method does not check whether the
		// switch really is disabled.
		return "TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MAIN_MENU_EDIT_SPEECH_SUBMENU_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title()
	{
		// The submenu title is constant. Building the submenu's items happens elsewhere.
		return "MAIN_MENU_EDIT_SPEECH_SUBMENU_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSITIONS_FILM_BURN_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FILM_BURN_name()
	{
		// Returns its key, so this name stays distinct from the other transition names as long as
		// the keys differ.
		return "TRANSITIONS_FILM_BURN_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UPDATES_NEW_VERSION_INSTALL_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_INSTALL_title()
	{
		// The title has no placeholder, so no version number is added to it.
		return "UPDATES_NEW_VERSION_INSTALL_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SCREEN_CONFIGURATION_NEW_SYPHON_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
	{
		// A fixed title for the new-output action. Nothing is created by calling this getter.
		return "SCREEN_CONFIGURATION_NEW_SYPHON_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PRESENTATION_TOOLBAR_TRUNCATE_END_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title()
	{
		// The literal keeps the word TRUNCATE but performs no truncation. Any shortening of long
		// text is the caller's job.
		return "PRESENTATION_TOOLBAR_TRUNCATE_END_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE()
	{
		// Undo text stays constant whatever display mode was chosen.
		return "UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title()
	{
		// The digits inside this key are plain characters of the identifier and are returned
		// verbatim. Nothing parses or formats them.
		return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label()
	{
		// Pricing label text comes back without any price, since no amount is passed in or looked
		// up.
		return "CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.REGISTRATION_LICENSE_VERSION_message(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_message(object p0)
	{
		// The object in p0 is never formatted into the message.
		// Get_REGISTRATION_LICENSE_VERSION_message(2) and the same call with null both return the
		// identical bare key.
		return "REGISTRATION_LICENSE_VERSION_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
	{
		// Submenu titles and leaf item titles are returned alike, as their unchanged keys.
		return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
	{
		// The title is constant and does not show whether overlay mode is active.
		return "EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SCREEN_CAPTURE_STREAMING_INVALID_windows_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message()
	{
		// The lowercase segment in the middle of this key is kept exactly, because the returned
		// text must equal the key. Changing its case would break that match even though it looks
		// like a casing slip.
		return "SCREEN_CAPTURE_STREAMING_INVALID_windows_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PROINTELLIGENCE_NEW_CONVERSATION_tooltip"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip()
	{
		// A fixed tooltip. Starting a new conversation is not triggered by fetching this text.
		return "PROINTELLIGENCE_NEW_CONVERSATION_tooltip";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button()
	{
		// Button text returned as its key. Button width in the interface follows the key's length,
		// which is long in this case.
		return "CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title()
	{
		// Constant menu title. The workspace to delete is not passed in and does not appear in the
		// text.
		return "LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title()
	{
		// The preview item title is the unchanged key.
		return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title()
	{
		// Long keys like this one are returned in full with nothing shortened, so a narrow context
		// menu may need to clip the text itself.
		return "AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message()
	{
		// No directory path is passed in, so the message cannot say which resource directory was
		// unavailable.
		return "IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EDITOR_OUTLINE_PRESENTATION_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OUTLINE_PRESENTATION_label()
	{
		// Constant outline label. The presentation's own name is not part of it.
		return "EDITOR_OUTLINE_PRESENTATION_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PLAYLIST_ACCESSIBILITY_PCO_ITEM_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label()
	{
		// Accessibility text is returned the same way as visible text, so a screen reader using
		// this fallback reads out the raw identifier.
		return "PLAYLIST_ACCESSIBILITY_PCO_ITEM_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(object p0)
	{
		// The p0 argument is ignored. A call passing a size such as 1048576 still returns only the
		// key, so no size, unit or rounding appears in this fallback description.
		return "MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.FILE_CONFLICT_label(Object)"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_label(object p0)
	{
		// The conflicting item in p0 is discarded. Get_FILE_CONFLICT_label("a.pro") returns
		// "FILE_CONFLICT_label", with no file name included, and a null p0 gives the same result.
		return "FILE_CONFLICT_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.BIBLE_LOADING_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_LOADING_label()
	{
		// The loading label is constant and does not track load progress.
		return "BIBLE_LOADING_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE()
	{
		// No angle value is passed in, so the undo title cannot show the old or new angle.
		return "UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.ISSUE_RESOLVER_CONTINUE"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_CONTINUE()
	{
		// This key has no lowercase suffix, and the returned text likewise ends in CONTINUE
		// exactly as written.
		return "ISSUE_RESOLVER_CONTINUE";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MESSAGES_WINDOW_SYSTEM_CLOCK_NO_DATE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_DATE_title()
	{
		// Constant title. No clock or date is read here, despite the wording of the key.
		return "MESSAGES_WINDOW_SYSTEM_CLOCK_NO_DATE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title()
	{
		// The header title is constant. Which devices appear under it is decided elsewhere.
		return "SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_MASK_REMOVE_plural"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_REMOVE_plural()
	{
		// Plural undo text with no count, the same rule as the other plural getters in this class:
		// one or many removed masks give the same result.
		return "UNDO_MASK_REMOVE_plural";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EFFECT_PLASMA_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PLASMA_name()
	{
		// Effect names are returned as their keys, with the name suffix included.
		return "EFFECT_PLASMA_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.BIBLE_HEADER_WITH_VERSE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_WITH_VERSE_title()
	{
		// No verse reference is passed in, so the header cannot contain one. It is the bare key.
		return "BIBLE_HEADER_WITH_VERSE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label()
	{
		// The label text is fixed. No time value for the in point is included.
		return "CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title()
	{
		// Constant menu title that names both text and chords in one key, returned verbatim.
		return "EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_NETWORK_PAGE_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PAGE_title()
	{
		// Page title returned unchanged. Callers that compare page titles get equal strings on
		// every call.
		return "SETTINGS_NETWORK_PAGE_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title()
	{
		// Constant text whatever the actual device count. The check for zero configured devices
		// belongs to the caller.
		return "COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSITIONS_DUST_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DUST_name()
	{
		// A short transition name key, returned in full with its suffix.
		return "TRANSITIONS_DUST_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title()
	{
		// The option title does not reflect the option's current value.
		return "TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSITIONS_DURATION_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DURATION_label()
	{
		// The label carries no duration value or unit. Those are formatted beside it by the
		// caller.
		return "TRANSITIONS_DURATION_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message()
	{
		// Onboarding message text is constant, with no item counts or paths added.
		return "UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.TRANSITIONS_AMOEBA_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_AMOEBA_name()
	{
		// Each transition name getter returns only its own key, so two transitions never share a
		// display string here.
		return "TRANSITIONS_AMOEBA_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.USER_FEEDBACK_CONTACT_INFORMATION_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_CONTACT_INFORMATION_title()
	{
		// Constant title. No contact details are read or inserted.
		return "USER_FEEDBACK_CONTACT_INFORMATION_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
	{
		// The alert message is fixed and does not depend on whether automatic reporting is turned
		// on.
		return "SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
	{
		// Description text returned as its key, the same as the other DMX map descriptions in this
		// class.
		return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.EFFECT_PARAMETER_SCRATCHES_name"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SCRATCHES_name()
	{
		// Parameter names come back as keys, so a parameter list built from them shows
		// identifiers.
		return "EFFECT_PARAMETER_SCRATCHES_name";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD()
	{
		// The singular add form. Nothing here counts arrangements, so the caller decides between
		// this getter and any plural one.
		return "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
	{
		// Constant label that is the same whether or not the user is signed in.
		return "SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS()
	{
		// This key has no lowercase suffix and is returned exactly as written, ending in
		// AUDIO_PLAYLISTS.
		return "UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message()
	{
		// The message is constant and includes no expiry time, since none is passed in.
		return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label()
	{
		// Label text does not include any MIDI note or channel. Only the key is returned.
		return "DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title()
	{
		// The undo title has no placeholder for the old or new preset name.
		return "RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label()
	{
		// The label is constant for the whole gathering step and does not show progress.
		return "ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title()
	{
		// Constant menu title, independent of whether discovery is actually unavailable.
		return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title()
	{
		// The menu title is the unchanged key, so the application name seen in the key is not
		// swapped for a localised one.
		return "MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title()
	{
		// No duration is passed in, so the title cannot state how long the item loops.
		return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title";
	}
	/// <summary>
	/// <para><see cref="IProPresenterTranslation.WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title"/></para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
	{
		// The accept button title is constant. Fetching it records no acceptance, because the
		// method has no side effects.
		return "WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title";
	}
}
