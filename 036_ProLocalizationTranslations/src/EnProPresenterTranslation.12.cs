using System.CodeDom.Compiler;
using System.Runtime.Versioning;

#pragma warning disable CS1591

namespace Pro.Localization.Translations
{
	/// <summary>
	/// The translation source for the 'en' language.
	///
	/// THIS IS A GENERATED FILE.
	/// </summary>
	public partial class EnProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_WELCOME_START_TRIAL_title()
		{
			return "Start Free 14-day trial";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0)
		{
			return string.Format("Lyrics and Chords are only available to ChartPro subscribers with the ProPresenter add-on. Full automation can also be achieved using MultiTracks.com MIDI Cues that can be unlocked with a Cloud Pro PLUS subscription or higher. Visit {0} for more information.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0)
		{
			return string.Format("{0} seconds", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc()
		{
			return "Display Keynote presentation screens, even when ProPresenter display is active.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
		{
			return "Shadow";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_LIBRARY_MOVE_ITEM()
		{
			return "Move Library Item";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title()
		{
			return "Download from ProContent";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder()
		{
			return "Description";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GRID_ENABLED_HEADER_label()
		{
			return "Grid";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label()
		{
			return "VelreRel Live";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info()
		{
			return "Local capture has stopped due to insufficient disk space.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title()
		{
			return "Show Object Center Guides";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BUILD_INSERT()
		{
			return "Insert Build";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message()
		{
			return "No conversations yet.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title()
		{
			return "Test";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_REPLACE()
		{
			return "Replace Event";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title()
		{
			return "Format:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_UNDO_REMOVE()
		{
			return "Remove Group";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title()
		{
			return "Edge Blend…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title()
		{
			return "ProPresenter Remote";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS()
		{
			return "Enable Props";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title()
		{
			return "If issue persists, contact our Support Team.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_GLOSSY_LIGHT_name()
		{
			return "Glossy Light";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition()
		{
			return "On until manually disabled";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message()
		{
			return "There is no library to import it into. Add a library, then try downloading it again.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0)
		{
			return string.Format("ProPresenter {0} is currently the newest version available.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button()
		{
			return "Switch Media to Cloud Only";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_THEME()
		{
			return "Set Theme";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title()
		{
			return "Note";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message()
		{
			return "Check your APlay account.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info()
		{
			return "This seat type can’t be selected right now. Your current seat has not changed.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_RENAME_FOLDER_title()
		{
			return "Rename Folder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE()
		{
			return "Remove Timeline Cue";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP()
		{
			return "Set Times To Loop";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title()
		{
			return "Active Settings";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message()
		{
			return "There was a problem loading a document to export";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_PARAGRAPH_1()
		{
			return "Work with your team from anywhere with real-time syncing across all your devices.\r\nGet early access to Cloud before it's made available to the rest of the public.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT()
		{
			return "Set Text Background Invert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_MOVE_plural()
		{
			return "Move Messages";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation()
		{
			return "showing content for the audience";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_NONE()
		{
			return "None";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1)
		{
			return string.Format("\"{0}\" could not be moved back to \"{1}\".", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME()
		{
			return "Set Audio Channel Volume";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0)
		{
			return string.Format("ProIntelligence: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_REPLACE()
		{
			return "Replace Display Element";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip()
		{
			return "Show Reoccurring Events";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name()
		{
			return "Audio Bin";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title()
		{
			return "Clear Video Input";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_MENU_title()
		{
			return "Presentation";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_DMX_title()
		{
			return "DMX";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title()
		{
			return "New Presentation";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title()
		{
			return "Downloading";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label()
		{
			return "Save to global groups";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title()
		{
			return "Select a Prop:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0)
		{
			return string.Format("Available on this computer: {0}.\r\nYou can change this later in Workspace Settings.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0)
		{
			return string.Format("Synced fonts that couldn't load: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title()
		{
			return "Show in Finder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title()
		{
			return "Account";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DELETE_PROP_COLLECTION_title()
		{
			return "Delete Prop Collection";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_GROUP_NAME_title()
		{
			return "Group";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text()
		{
			return "Please try again later.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_CHORD_CHART_title()
		{
			return "Chord Chart";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION()
		{
			return "Set Slide Show Duration";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label()
		{
			return "Channels";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label()
		{
			return "Mon";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message()
		{
			return "Additional plugin is required for AirCast";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description()
		{
			return "Create polished, animated lyric slides without ever leaving ProPresenter. Select a text object in the Editor and apply a Text Animation as a Build. From there, reveal the text by character, word, or line, set the pace and direction, and add continued motion for extra impact.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_DEFAULT_title()
		{
			return "Default";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label()
		{
			return "Empty Arrangement - Drag and drop group token here to begin.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title()
		{
			return "Reorder Prop Collections";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ALIGN_MIDDLE_title()
		{
			return "Align Middle";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label()
		{
			return "Device Name";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description()
		{
			return "An error is preventing the workspace from being uploaded. Please try again at another time. If the issue persists, contact Support.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0)
		{
			return string.Format("Importing “{0}”…", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label()
		{
			return "Add Video Input";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert()
		{
			return "Audio files are not supported";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label()
		{
			return "Album";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE()
		{
			return "Set Label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_label(object p0)
		{
			return string.Format("There is already a file at {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description()
		{
			return "This action cannot be undone.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title()
		{
			return "Add to Playlist";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1)
		{
			return string.Format("Unable to perform an action on '{0}':\r\n\r\n\"{1}\"\r\n\r\nRestart ProPresenter and try again. If the issue persists, contact support.", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1)
		{
			return string.Format("Last active: {0} at {1}", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label()
		{
			return "Include Media Actions";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title()
		{
			return "Show Spelling and Grammar";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title()
		{
			return "Key";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip()
		{
			return "Flip Vertically";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description()
		{
			return "Reset a timer at index 1-255";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_ALL()
		{
			return "All";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_INSERT_title()
		{
			return "Insert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title()
		{
			return "Presentation";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_PLAYLIST_FAVORITES_title()
		{
			return "Favorites";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_CHECK_FAILED_info()
		{
			return "ProPresenter could not reach the update server, so it does not know whether an update is available. Please try again later.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_REFLECTIONS_name()
		{
			return "Reflections (";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT()
		{
			return "Background Effect";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS()
		{
			return "Presentations";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title()
		{
			return "Welcome";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title()
		{
			return "24 fps";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title()
		{
			return "Unable to Duplicate Workspace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MULTITRACKS_PAGE_title()
		{
			return "MultiTracks";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK()
		{
			return "Set Selected Timeline Audio Track";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title()
		{
			return "Login";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label()
		{
			return "Add to an existing issue";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip()
		{
			return "Open Props Editor";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name()
		{
			return "Grain Size";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_SET_plural()
		{
			return "Set Cues";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title()
		{
			return "Skip for Now";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description()
		{
			return "The folder is there, but this computer's privacy or folder permissions don't let ProPresenter read it. Once ProPresenter has access, the folder's media shows up here.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title()
		{
			return "NDI Input Discovery";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title()
		{
			return "End Item on Time";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message()
		{
			return "Unable to Join Group";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip()
		{
			return "Download from ProContent";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_IMAGES_FILENAME_placeholder()
		{
			return "Slide Images";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural()
		{
			return "Replace Guidelines";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title()
		{
			return "Groups";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_CENTER_Y_name()
		{
			return "Center Y";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_ALERT_message()
		{
			return "The ProPresenter application has been damaged or modified";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT()
		{
			return "Set Alignment";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0)
		{
			return string.Format("An error occurred while trying to start the video encoder. Generally this occurs when your graphics drivers are out of date; please try updating your drivers and if the issue persists then contact support. Error code: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title()
		{
			return "On Click";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0)
		{
			return string.Format("A filename cannot contain the following characters: {0}", p0);
		}
	}
}
