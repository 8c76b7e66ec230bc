/*
 * Supplies English interface text by key: each method stands for one text key and returns fixed
 * English wording. Results never depend on call order or on earlier calls, and the methods here
 * read no fields and keep no state. Most methods return a string literal as is; the runtime
 * interns literals, so repeated calls return the same instance without allocating. The few methods
 * that take object parameters build their text with string.Format, filling {0} from the first
 * argument and {1} from the second. The class is partial and implements the translation interface,
 * so these members join any other declaration of the same class to satisfy that interface.
 */
namespace Pro.Localization.Translations
{
	public partial class EnProPresenterTranslation : IProPresenterTranslation
	{
		/// <summary>
		/// The GeneratedCode attribute records the producing tool and its version, and analyzers
		/// and coverage tools commonly use it to treat a member as generated. Every method in this
		/// class carries the same attribute. This method takes no arguments and returns its literal
		/// unchanged, so the wording can only change by editing the literal itself.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
		{
			return "Your VelreRel session has expired. Please sign in again.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description()
		{
			// The description is a single literal with no placeholders and no line breaks, so any
			// wrapping is left to whatever displays it. string.Format never touches this text, so
			// punctuation such as the colon, or even braces, would need no escaping.
			return "Smart playlists stay in the Cloud workspace, but their folders do not: each computer chooses its own folder, and the media in it is not uploaded. Smart playlist media you use elsewhere, and any other unmanaged media, is copied into the workspace as managed media after Cloud conversion. Keep the original files in place until the copy finishes.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title()
		{
			return "Remove Input";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
		{
			return "Import Icon";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MASK_INSPECTOR_SIZE_title()
		{
			return "Size";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
		{
			return "Add Marker At Playhead";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_RECOVERY_title()
		{
			// The title is a full sentence ending in a period, unlike most titles here, so code
			// that appends its own punctuation would end up with two marks.
			return "ProPresenter closed unexpectedly.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip()
		{
			return "Trigger on Startup";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
		{
			return "Duration";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
		{
			return "Path";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title()
		{
			return "Remind me later";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
		{
			return "Custom";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title()
		{
			return "Clean Up Media";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label()
		{
			return "Vertical";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip()
		{
			return "Edit Theme";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE()
		{
			return "Set Linked Group Color Fill Source";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title()
		{
			return "Media Playlist";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
		{
			return "Device Channel";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip()
		{
			return "Choose a new chord chart";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_DURATION_HOUR_title()
		{
			// The count and the upper case are both written into the literal rather than supplied
			// as a parameter or applied by code. This method therefore cannot produce other
			// durations or plural forms.
			return "1 HOUR";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_HEADER_label()
		{
			// The trailing "…" is the single ellipsis character, not three periods. The string's
			// Length counts it as one char, and an ordinal comparison against text ending in "..."
			// does not match.
			return "Add Attachments…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_OUTLINE_STAGE_MASKS_label()
		{
			return "Masks";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message()
		{
			// This method only returns the warning text; nothing here checks the one-macro limit
			// that the sentence describes.
			return "You may only assign one macro to trigger on startup.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title()
		{
			return "Start";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title()
		{
			return "Next Behavior";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object? p0)
		{
			// string.Format puts p0 where {0} stands, between the escaped double quotes, so an
			// argument of Main yields a sentence containing switched to "Main" and is running out
			// of it. A null p0 is replaced by an empty string, leaving an empty pair of quotes.
			// The template uses only {0}; adding {1} without a second parameter would make
			// string.Format throw FormatException at run time.
			return string.Format("ProPresenter switched to \"{0}\" and is running out of it, but part of the switch did not finish, so it could not be converted to a Cloud workspace. It remains a local workspace. Restart ProPresenter if anything looks out of date.", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info()
		{
			return "There are no available seats for this Bible for this organization.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
		{
			return "Accept";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name()
		{
			return "Header";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS()
		{
			// The colon and the word All are both part of the literal. No count or list is
			// inserted, so the text is identical on every call.
			return "Timers: All";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
		{
			return "Automatically report song usage?";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
		{
			return "Copyright Format";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object? p0)
		{
			// {0} is the only placeholder and sits inside escaped quotes, so p0 = "Choir" returns
			// "Choir" was opened as a local workspace, with the quote marks included. A null p0
			// gives a title that starts with two adjacent quote marks.
			return string.Format("\"{0}\" was opened as a local workspace", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
		{
			// The period after Rec and the spaces around the hyphen are literal characters; no
			// code joins or abbreviates parts of this label.
			return "HDR - Rec. 2100 PQ";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object? p0)
		{
			// p0 fills {0} directly with no quotes around it, so p0 = "Sunday" gives "Uploading
			// Sunday to Cloud". A null p0 leaves two adjacent spaces, "Uploading  to Cloud".
			return string.Format("Uploading {0} to Cloud", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title()
		{
			return "Edge Blend";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title()
		{
			return "Any";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
		{
			return "Automatically select a new port on failure";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info()
		{
			return "No remaining copies for this license are available.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title()
		{
			return "Download from iCloud";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_RESUME_BUTTON_title()
		{
			return "Resume";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_SCOREBOT_title()
		{
			return "Scorebot";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
		{
			return "This field is required.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title()
		{
			return "Download";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
		{
			return "Output already assigned";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
		{
			return "Minimum";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TICKER_SOURCE_TEXT_title()
		{
			return "Text";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES()
		{
			return "Set Ligatures";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_info()
		{
			// The two \r\n pairs are written into the literal, so the text always carries
			// carriage-return plus line-feed breaks and an empty line between the two paragraphs,
			// whatever Environment.NewLine is on the running platform. Code that splits this text
			// on "\n" alone leaves a trailing '\r' on each piece except the last.
			return "We tried to renew your ProPresenter subscription, but the card on file was declined. Update your payment method immediately so nothing gets interrupted.\r\n\r\nIf your subscription gets cancelled you will need to resubscribe.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_OPEN_DEVICES_title()
		{
			// The ellipsis is the single character and is part of the literal; it is not appended
			// by code.
			return "Open Devices…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label()
		{
			return "Top Edge";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title()
		{
			return "Blur";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_PAGE_title()
		{
			return "Screens";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title()
		{
			return "Center Lines";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object? p0)
		{
			// The search text lands inside escaped double quotes, so p0 = "blur" yields No matches
			// found for "blur". string.Format parses only the template for braces, so braces
			// inside the argument itself, such as "{x}", are copied unchanged and cause no
			// FormatException.
			return string.Format("No matches found for \"{0}\"", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label()
		{
			return "Account Type";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_IMPORT_AUDIO_label()
		{
			return "Import Audio";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title()
		{
			return "Destination Group Removed";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label()
		{
			return "No Selection";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object? p0, object? p1)
		{
			// The two placeholders take the two parameters in order, so p0 = 3 and p1 = 10 give "3
			// of 10 files"; swapping the arguments swaps the numbers. Values are formatted with
			// the current culture: an int such as 1200 prints as 1200 without separators, while a
			// double would use the culture's decimal mark. The word files never becomes singular,
			// so 1 and 1 give "1 of 1 files".
			return string.Format("{0} of {1} files", p0, p1);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_MESSAGES_title()
		{
			return "Messages";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
		{
			return "Save As Playlist Template…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
		{
			// The trailing colon belongs to the literal, so callers that pair this label with a
			// value must not add another. The same holds for the other colon-ended labels below.
			return "Stop Timeline:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label()
		{
			return "Activating ProPresenter…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_TRANSITION()
		{
			return "Set Transition";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message()
		{
			return "Would you like to include auto-reported items in your export?";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
		{
			return "Order of libraries and their presentations";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
		{
			return "NDI Input Discovery";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_WHITE_name()
		{
			return "Fade White";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LINES_TEST_PATTERN_title()
		{
			return "Lines";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
		{
			return "Import PowerPoint with slide backgrounds";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object? p0)
		{
			// Here {0} sits between single quotes written directly in the literal, so p0 = "Warm"
			// gives Look 'Warm' Not Found. Single quotes need no escaping in a C# string and mean
			// nothing to string.Format.
			return string.Format("Look '{0}' Not Found", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object? p0)
		{
			return string.Format("{0} is an invalid IP address. Please enter a valid IP address.", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_ENABLE_RENDERING()
		{
			return "Enable Rendering";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
		{
			return "Audio layer pauses/resumes for all media";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_9()
		{
			// The trailing ellipsis is the single-character form. The 9 in the method name is only
			// part of the key; nothing here picks lines by number.
			return "Herding your Props…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_TEXT()
		{
			// Returns the same text, "Text", as the ticker source title above, but from a separate
			// method with its own literal, so editing one leaves the other unchanged.
			return "Text";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title()
		{
			return "Label";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title()
		{
			return "Edit Arrangements…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message()
		{
			return "Another library with this name already exists.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACRO_SET_COLOR()
		{
			return "Set Macro Color";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title()
		{
			return "Subscribe";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message()
		{
			return "Attachment file URL was not specified";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT()
		{
			return "Why is my audience screen black?";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title()
		{
			return "Stop Capture";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title()
		{
			return "Middle Center";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message()
		{
			return "Error getting Resi encoder profiles.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label()
		{
			return "Alpha Type";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_GVG100_title()
		{
			return "GVG100";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip()
		{
			return "Log Into SongSelect to Auto-Report";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title()
		{
			return "All Occurrences";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_TURN_FAILED_message()
		{
			return "ProIntelligence could not answer.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label()
		{
			return "Text Background";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_LOGO_label()
		{
			return "Logo";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title()
		{
			return "Shapes";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_LOGIN_WINDOW_title()
		{
			return "Resi Login";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label()
		{
			return "Drag Action To Cue In Presentation";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
		{
			// As with the stop-timeline label, the colon ends the literal; the label is returned
			// whole and is never built from a key plus punctuation.
			return "Go to Beginning:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label()
		{
			return "Grid Spacing";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label()
		{
			return "Missing Audio";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_RECENTS_title()
		{
			return "Recents";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis()
		{
			// As the name's suffix says, this literal has no trailing ellipsis character, unlike
			// the menu titles here that end in one.
			return "Rename";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title()
		{
			return "Unknown";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RESI_RESOLUTION_label()
		{
			// Another colon-terminated label; the colon is part of the returned text.
			return "Resolution:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATE_CHANNEL_BETA_MENU_title()
		{
			return "Beta";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_ELAPSED_END_title()
		{
			// The method takes no parameters, so this is a bare label with its colon; no time
			// value is formatted into it.
			return "End:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title()
		{
			return "Playback Loop Duration";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title()
		{
			return "Network";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title()
		{
			return "Video Input";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button()
		{
			return "New Token…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip()
		{
			return "Show or hide Stage screen";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label()
		{
			// The ellipsis here is the single character and follows the word Count directly, with
			// no space between them.
			return "Loop For Play Count…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title()
		{
			return "Rename Theme Slide";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title()
		{
			return "Show Media Actions and Background Colors";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKERS_TAB_tooltip()
		{
			return "Markers";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title()
		{
			return "Video Countdown";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS()
		{
			return "Unable to identify the MultiTracks song lyrics to import.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_IMPORT_title()
		{
			return "Import";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title()
		{
			// The separator is a lowercase letter x between spaces, not a multiplication sign, so
			// code that matches this text must compare against the letter.
			return "2 x 1";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label()
		{
			return "Stroke";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label()
		{
			return "Migration In Progress";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_IMPORT()
		{
			// Returns "Import", the same text as the import-editor title above, but from its own
			// literal, so either key can be edited without touching the other.
			return "Import";
		}
	}
}
