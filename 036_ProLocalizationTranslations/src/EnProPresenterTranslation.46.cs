using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations {
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public partial class EnProPresenterTranslation : IProPresenterTranslation {
        /// <summary>[TEXT_LINK_AUDIO_COUNTDOWN]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUDIO_COUNTDOWN_title() {
            return @"Audio Countdown";
        }


        /// <summary>[CALENDAR_VIEW_EVENT_ACTION_NONE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title() {
            return @"None";
        }


        /// <summary>[UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE() {
            return @"Set Linked Fill Options";
        }


        /// <summary>[AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title() {
            return @"Link Media from Finder";
        }


        /// <summary>[DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL]<summary>
        /// {1} is file size and must be kept exactly the same as in the given string.
        /// </summary></summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format(object p0, object p1) {
            return string.Format(@"{0} of {1} - stopped", @arg0: p0, @arg1: p1);
        }


        /// <summary>[AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title() {
            return @"Configure Mode";
        }


        /// <summary>[SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title() {
            return @"No Groups Available";
        }


        /// <summary>[UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER() {
            return @"Set Paragraph Spacing After";
        }


        /// <summary>[UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER() {
            return @"Set Layer";
        }


        /// <summary>[MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title() {
            return @"Table View";
        }


        /// <summary>[KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title() {
            return @"Export Key Mappings";
        }


        /// <summary>[UNDO_TEXT_STYLES_SET_SHADOW_OFFSET]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET() {
            return @"Set Shadow Offset";
        }


        /// <summary>[IMPORT_TEXT_SLIDE_DELIMITER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_SLIDE_DELIMITER_label() {
            return @"Slides delimited by";
        }


        /// <summary>[SIDEBAR_CLEAR_ALL_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip() {
            return @"Clear All";
        }


        /// <summary>[CUE_INSPECTOR_AUDIO_TAB_CHANNELS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label() {
            return @"Channels";
        }


        /// <summary>[INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title() {
            return @"Master";
        }


        /// <summary>[CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip() {
            return @"Hide Reoccurring Events";
        }


        /// <summary>[MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title() {
            return @"PowerPoint as Objects and Text…";
        }


        /// <summary>[MACROS_WINDOW_NEW_MACRO]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_WINDOW_NEW_MACRO_name() {
            return @"Macro";
        }


        /// <summary>[SETTINGS_LABELS_PAGE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_PAGE_title() {
            return @"Slide Labels";
        }


        /// <summary>[TOOLBAR_EDITOR_GROUP]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_GROUP_label() {
            return @"Groups";
        }


        /// <summary>[MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title() {
            return @"For 24 Hours";
        }


        /// <summary>[UNDO_CALENDAR_EVENT_SET_NAME]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_NAME() {
            return @"Set Event Name";
        }


        /// <summary>[EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label() {
            return @"RALVAVIA #";
        }


        /// <summary>[SETTINGS_LABELS_UNDO_REMOVE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_REMOVE() {
            return @"Remove Label";
        }


        /// <summary>[EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label() {
            return @"Character Spacing";
        }


        /// <summary>[UNDO_DOCUMENT_CUE_ACTION_REMOVE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural() {
            return @"Remove Actions";
        }


        /// <summary>[MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title() {
            return @"Bring All to Front";
        }


        /// <summary>[UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE() {
            return @"Set Alpha Key Type";
        }


        /// <summary>[SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title() {
            return @"Transport Go To Beginning";
        }


        /// <summary>[SETTINGS_AUDIO_MAIN_SECTION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_SECTION_title() {
            return @"Main";
        }


        /// <summary>[UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT() {
            return @"Set Video Countdown Format";
        }


        /// <summary>[SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label() {
            return @"Video Controls";
        }


        /// <summary>[LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info() {
            return @"Please use another name.";
        }


        /// <summary>[CLOUDWORKSPACE_PAUSED_SYNC]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PAUSED_SYNC_title() {
            return @"Paused Cloud Sync";
        }


        /// <summary>[FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title() {
            return @"Open Anyway";
        }


        /// <summary>[UNDO_UUID_ARRANGEMENT_ELEMENT_SET]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_SET() {
            return @"Set Elements";
        }


        /// <summary>[SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title() {
            return @"Available Tokens";
        }


        /// <summary>[UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button() {
            return @"Upgrade";
        }


        /// <summary>[MAIN_MENU_SCREEN_ENABLE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_ENABLE_title() {
            return @"Enable";
        }


        /// <summary>[REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label() {
            return @"Subscribe to ProPresenter";
        }


        /// <summary>[IMPORT_TEXT_PRESENTATION_THEME]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PRESENTATION_THEME_label() {
            return @"Theme";
        }


        /// <summary>[VISIBILITY_LINK_NONE_PLACEHOLDER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title() {
            return @"Choose Type";
        }


        /// <summary>[SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION]<summary>
        /// {0} is error message and must be kept exactly the same as in the given string.
        /// </summary></summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(object p0) {
            return string.Format(@"Failed request creation {0}", @arg0: p0);
        }


        /// <summary>[SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label() {
            return @"All:";
        }


        /// <summary>[EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label() {
            return @"Chords";
        }


        /// <summary>[UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP() {
            return @"Add Tab Stop";
        }


        /// <summary>[WELCOME_WINDOW_MIGRATE_ABORT_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title() {
            return @"Abort Migration";
        }


        /// <summary>[UNIFIED_ONBOARDING_FUN_LINE_8]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_8() {
            return @"Waiting for the speaker’s “one more thing”…";
        }


        /// <summary>[APLAY_IMPORT_ALERT_LOGIN_REQUIRED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title() {
            return @"Login to Amazing";
        }


        /// <summary>[UNDO_EDITOR_TEXT_SET_STRIKETHROUGH]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_STRIKETHROUGH() {
            return @"Strikethrough";
        }


        /// <summary>[CUE_INSPECTOR_WINDOW_WINDOWS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_WINDOW_WINDOWS_title() {
            return @"Media Inspector";
        }


        /// <summary>[TOOLBAR_EDITOR_SLIDE_LABEL]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SLIDE_LABEL_label() {
            return @"Labels";
        }


        /// <summary>[RECORDING_WINDOW_ENCODING_1080P6024]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P6024_title() {
            return @"1080p60 (24 Mbps)";
        }


        /// <summary>[PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title() {
            return @"Convert Media Action to Slide Element";
        }


        /// <summary>[MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title() {
            return @"Stretch to Fill";
        }


        /// <summary>[LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label() {
            return @"Presentation added to the library, but no playlist was selected.";
        }


        /// <summary>[UNDO_SET_MACRO_COLLECTION_NAME]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SET_MACRO_COLLECTION_NAME_title() {
            return @"Rename Macro Collection";
        }


        /// <summary>[TEXT_LINK_PRESENTATION_NOTES]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_NOTES_title() {
            return @"Operator Notes";
        }


        /// <summary>[ACTION_PALETTE_MIDI_COMMAND_NOTE_ON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title() {
            return @"MIDI Note On";
        }


        /// <summary>[SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description() {
            return @"Trigger next cue on active presentation";
        }


        /// <summary>[EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label() {
            return @"Style";
        }


        /// <summary>[SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info() {
            return @"Members of this group transmit and receive commands among each other.";
        }


        /// <summary>[VISIBILITY_LINK_SLIDE_OBJECT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title() {
            return @"Slide Object";
        }


        /// <summary>[LABEL_PREFERENCES_DEFAULT_GROUP_INTRO]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title() {
            return @"Intro";
        }


        /// <summary>[ACTION_TYPE_CLEAR_BACKGROUND]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_BACKGROUND_title() {
            return @"Clear Media";
        }


        /// <summary>[PROINTELLIGENCE_ITEM_SKIPPED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status() {
            return @"Skipped";
        }


        /// <summary>[MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE]<summary>
        /// {0} is download size and must be kept exactly the same as in the given string.
        /// </summary></summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object p0) {
            return string.Format(@"Media is Available Locally · {0} on this computer", @arg0: p0);
        }


        /// <summary>[LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title() {
            return @"Open in Explorer…";
        }


        /// <summary>[UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER() {
            return @"Set Always Retrigger";
        }


        /// <summary>[TEXT_LINK_CURRENT_SLIDE_TEXT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title() {
            return @"Current Slide Text";
        }


        /// <summary>[BIBLE_VERSE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_VERSE_title() {
            return @"Verse";
        }


        /// <summary>[PROINTELLIGENCE_CHANGES_STOPPED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status() {
            return @"Undo stopped. Nothing was undone.";
        }


        /// <summary>[MACROS_WINDOW_ADD_MACROS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_WINDOW_ADD_MACROS_label() {
            return @"Add Macro";
        }


        /// <summary>[SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE]<summary>
        /// {0} is error message and must be kept exactly the same as in the given string.
        /// </summary></summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object p0) {
            return string.Format(@"Unable to parse the server's response. {0}", @arg0: p0);
        }


        /// <summary>[LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title() {
            return @"Turnaround";
        }


        /// <summary>[TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title() {
            return @"Choose Transition";
        }


        /// <summary>[TRANSPORT_MARKERS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_MARKERS_tooltip() {
            return @"Markers";
        }


        /// <summary>[MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title() {
            return @"About ProPresenter";
        }


        /// <summary>[UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS() {
            return @"Set Paragraph Settings";
        }


        /// <summary>[IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description() {
            return @"The clipboard is empty.";
        }


        /// <summary>[MIGRATION_WINDOW_OPTIONS_LIBRARIES]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_LIBRARIES_title() {
            return @"Migrate Libraries";
        }


        /// <summary>[LIBRARY_PLAYLIST_NEW_PRESENTATION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name() {
            return @"New Presentation";
        }


        /// <summary>[SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label() {
            return @"Play/Pause:";
        }


        /// <summary>[SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title() {
            return @"First Slide";
        }


        /// <summary>[ABOUT_PROPRESENTER_LOGO]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_LOGO_label() {
            return @"ProPresenter";
        }


        /// <summary>[IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title() {
            return @"SDK error";
        }


        /// <summary>[CONTIGUOUS_VIEW_NEW_PRESENTATION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label() {
            return @"New Presentation";
        }


        /// <summary>[UNDO_SCREEN_MOVE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_MOVE() {
            return @"Move Screen";
        }


        /// <summary>[GRAYSCALE_TEST_PATTERN]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAYSCALE_TEST_PATTERN_title() {
            return @"Grayscale";
        }


        /// <summary>[TRANSITIONS_NONE_AVAILABLE_SUBTITLE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label() {
            return @"Click the star to favorite a transition";
        }


        /// <summary>[DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION() {
            return @"Turns the specified Output on for a period of time.";
        }


        /// <summary>[MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title() {
            return @"From Video Stream…";
        }


        /// <summary>[EDITOR_FOOTER_Y_POSITION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_FOOTER_Y_POSITION_label() {
            return @"Y:";
        }


        /// <summary>[GLOBAL_RENAME_MENU_ITEM]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RENAME_MENU_ITEM_title() {
            return @"Rename";
        }


        /// <summary>[MAIN_MENU_EDIT_SELECT_ALL]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SELECT_ALL_title() {
            return @"Select All";
        }


        /// <summary>[GLOBAL_GENERIC_FILE_NOT_LOCATED]<summary>
        /// {0} is media name and must be kept exactly the same as in the given string.
        /// </summary></summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_title(object p0) {
            return string.Format(@"""{0}"" could not be located", @arg0: p0);
        }


        /// <summary>[INTEGRATION_LOGIN_LOAD_FAILED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INTEGRATION_LOGIN_LOAD_FAILED_message() {
            return @"The sign-in page stopped loading. Try again, or close this window and sign in later.";
        }


        /// <summary>[UNDO_EDITOR_TEXT_MARGIN_SET_TOP]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP() {
            return @"Set Top Margin";
        }


        /// <summary>[LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title() {
            return @"It is not possible to delete your active workspace.";
        }


        /// <summary>[MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title() {
            return @"Video Input Configuration…";
        }


        /// <summary>[SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title() {
            return @"Reported";
        }


        /// <summary>[PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title() {
            return @"SongSelect Login";
        }


        /// <summary>[TEXT_LINK_NEXT_SLIDE_TEXT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_TEXT_title() {
            return @"Next Slide Text";
        }


        /// <summary>[SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title() {
            return @"Edit Layout…";
        }


        /// <summary>[EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title() {
            return @"Last";
        }


        /// <summary>[TRANSITIONS_VORTEX]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VORTEX_name() {
            return @"Vortex";
        }


        /// <summary>[CONNECTED_APPS_CREATING_WAIT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_CREATING_WAIT_message() {
            return @"Wait for token creation to finish before closing this window so you can copy the new token.";
        }


        /// <summary>[SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER() {
            return @"Comes with ProPresenter";
        }


        /// <summary>[UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED() {
            return @"Set Slide Enabled";
        }


        /// <summary>[IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message() {
            return @"Unable to open a valid presentation";
        }


        /// <summary>[UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY() {
            return @"Set Slide Hot Key";
        }


        /// <summary>[EFFECT_PARAMETER_ANGLE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_ANGLE_name() {
            return @"Angle";
        }


        /// <summary>[UNDO_MEDIA_SET_SOURCE_ROTATION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_SOURCE_ROTATION() {
            return @"Set Source Rotation";
        }


        /// <summary>[EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label() {
            return @"Date";
        }


        /// <summary>[COMMUNICATION_DEVICE_DMX]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DMX_description() {
            return @"DMX allows ProPresenter to be controlled from a lighting console via network based Art-Net.";
        }


        /// <summary>[ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title() {
            return @"Cloud Workspace";
        }


        /// <summary>[EFFECT_PARAMETER_TEXT_DEFINITION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TEXT_DEFINITION_name() {
            return @"Text Definition (";
        }


        /// <summary>[UNDO_DOCUMENT_CUE_ACTION_DURATION]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_DURATION() {
            return @"Set Duration";
        }


        /// <summary>[SETTINGS_APLAY_MARKETING_PLAYLIST]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_PLAYLIST_description() {
            return @"Your kid and student ministry teams customize their curriculum in APlay. ProPresenter brings it over ready to run. From countdowns, worship videos, Bible stories, games, and more — experience your curriculum playlist, in order with no rebuilding.";
        }


        /// <summary>[EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label() {
            return @"Finishing the previous export…";
        }


        /// <summary>[EDITOR_ADD_DECIMAL_TABSTOP]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_DECIMAL_TABSTOP_title() {
            return @"Decimal tab";
        }


        /// <summary>[SCREEN_CONFIGURATION_PLACEHOLDER]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_PLACEHOLDER_name() {
            return @"Placeholder";
        }


        /// <summary>[TRANSITIONS_NONE_AVAILABLE]</summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_label() {
            return @"No Available Transitions";
        }
    }
}
