using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message()
    {
        return "Some files like media may continue to upload to the Cloud in the background.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label()
    {
        return "ΔY";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label()
    {
        return "Background Color";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title()
    {
        return "Custom Fit";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder()
    {
        return "New Theme Folder";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title(object p0)
    {
        return string.Format("Pro Channel {0}", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0)
    {
        return string.Format("Effects and transitions: {0}", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title()
    {
        return "Workspace Removed from List";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder()
    {
        return "Screen Name";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0)
    {
        return string.Format("{0} Link", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_AUDIO_CHANNEL_COUNT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title()
    {
        return "Channel Count";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_SLIDE_ELEMENT_REMOVE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REMOVE()
    {
        return "Remove Display Element";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip()
    {
        return "One or more of the text boxes on this slide is too small, causing the content inside to be clipped. Resize the text box to see all of the content.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_TRANSITION_DISABLE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_DISABLE()
    {
        return "Set Transition Disabled";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title()
    {
        return "Random";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title()
    {
        return "Not Engaged";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message()
    {
        return "Paused";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label()
    {
        return "Wed";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_TRANSITIONS_SANDFALL_name" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SANDFALL_name()
    {
        return "Sandfall";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EDITOR_GRID_COLOR_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_COLOR_label()
    {
        return "Color";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title()
    {
        return "Left";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION()
    {
        return "Set Capture Action";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title()
    {
        return "Top";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP()
    {
        return "Align Top";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE()
    {
        return "Set Output Mode";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title()
    {
        return "Your workspace stayed on this device";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1)
    {
        return string.Format("Processing ({0} of {1})", p0, p1);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EDITOR_POPOVER_RADIUS_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_RADIUS_label(object p0)
    {
        return string.Format("Radius: {0}%", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title()
    {
        return "Edit…";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EDITOR_MENU_HIDE_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_HIDE_title()
    {
        return "Hide";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PROINTELLIGENCE_APPROVAL_AUTO_button" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button()
    {
        return "Turn On";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info()
    {
        return "This Bible has not been purchased for this license.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_ACTION_PALETTE_INTERACTIVE_HEADER_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title()
    {
        return "Interactive Actions";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title()
    {
        return "Export Error";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title()
    {
        return "Right";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title()
    {
        return "I have a question before purchasing";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE()
    {
        return "Set Line Fill Mask Style";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_RECORDING_WINDOW_CODEC_PRORES_422_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title()
    {
        return "ProRes 422";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EXPORT_TO_PRODISPLAY_PREPARING_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message()
    {
        return "Loading your ProDisplay destinations and tags…";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_ONBOARDING_JOIN_WORKSPACE_subtitle" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle()
    {
        return "Now, let's join a workspace to get started.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name()
    {
        return "Sample Content";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info()
    {
        return "This Bible does not exist or could not be found.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title()
    {
        return "Has finished";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip()
    {
        return "Enter Show Mode";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CLEAR_GROUPS_HIDE_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_HIDE_title()
    {
        return "Hide";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label()
    {
        return "Save to global labels";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label()
    {
        return "Validating catalog";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_RECORDING_WINDOW_ENCODING_720P3025_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3025_title()
    {
        return "720p30 (2.5 Mbps)";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_TRANSITIONS_BELL_CHIME_name" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BELL_CHIME_name()
    {
        return "Bell Chime";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title()
    {
        return "Sign In";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title()
    {
        return "ProRes 422 Proxy";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title()
    {
        return "Video & Audio Stream Actions";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
    {
        return "Transition Duration";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title()
    {
        return "No Devices Configured";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_GLOBAL_SHAPE_ARROW" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ARROW()
    {
        return "Arrow";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_THEMES_NEW_TEMPLATE_name" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_NEW_TEMPLATE_name()
    {
        return "New Theme";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0)
    {
        return string.Format("Server Error: {0}", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button()
    {
        return "Help Me Downgrade";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EXPORT_IMAGES_FORMAT_PNG_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_FORMAT_PNG_label()
    {
        return "PNG (without slide background color)";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title()
    {
        return "Playlist…";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EDITOR_MENU_BRING_FRONT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_BRING_FRONT_title()
    {
        return "Bring to Front";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title()
    {
        return "Select Prop Collection";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title()
    {
        return "Bottom";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title()
    {
        return "Select Library Playlist";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_BIBLE_SAVE_PRESENTATION_ERROR_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0)
    {
        return string.Format("The Bible presentation could not be saved to {0}.", p0);
    }

    /// <inheritdoc cref="IProPresenterTranslation.Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE()
    {
        return "Font";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural()
    {
        return "Replace Elements";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PREFERENCES_ALERT_RESET_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_RESET_message()
    {
        return "Are you sure you want to reset all settings?";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_GLOBAL_SHAPE_POLYGON" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_POLYGON()
    {
        return "Polygon";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title()
    {
        return "Auto-Clear";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info()
    {
        return "Changes to it will not be kept. Create it again with a different name.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_FILL_LINK_GROUP_COLOR_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_GROUP_COLOR_title()
    {
        return "Group Color";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EXPORT_ERROR_CREATE_DIRECTORY_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message()
    {
        return "There was a problem creating a directory";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SCREEN_CONFIGURATION_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_title()
    {
        return "Screen Configuration";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title()
    {
        return "Time to First Marker";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title()
    {
        return "Invalid request";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title()
    {
        return "Customized";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EFFECT_EMBOSS_name" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_EMBOSS_name()
    {
        return "Emboss";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
    {
        return "Transition Duration";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label()
    {
        return "Duration";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip()
    {
        return "Stop";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SONGSELECT_ERROR_MISSING_SONG_ID" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_MISSING_SONG_ID()
    {
        return "Unable to fetch song without a valid song identifier.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_ACTION_TYPE_DOCUMENT_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_DOCUMENT_title()
    {
        return "Document";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_PLAYLIST_ADD" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ADD()
    {
        return "Add Playlist";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again()
    {
        return "Retry";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES()
    {
        return "Set Number Of Sides";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_TEXT_STYLES_SET_FONT_COLOR" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR()
    {
        return "Set Font Color";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title()
    {
        return "Unable to rename clear group";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip()
    {
        return "Toggle visibility of the slide notes editor";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION()
    {
        return "Turns the specified Output Off.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_MACROS_REMOVE_plural" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACROS_REMOVE_plural()
    {
        return "Remove Macros";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label()
    {
        return "End Behavior";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_MULTITRACKS_ORGANIZATION_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title()
    {
        return "Organization";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title()
    {
        return "ProPresenter can't read this folder";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info()
    {
        return "Would you like to disable the text build to enable text cut out?";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT()
    {
        return "Set Line Fill Mask Vertical Adjustment";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info()
    {
        return "Would you like to disable text scrolling to enable the background effect, text cut out or media fill?";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label()
    {
        return "Out Point";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle()
    {
        return "Ask questions and make changes from the ProIntelligence toolbar button. Uses your MelvoVio account.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title()
    {
        return "Duration";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
    {
        return "Configure Video Input";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UBIQUITY_ABORT_BUTTON_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ABORT_BUTTON_title()
    {
        return "Abort";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0)
    {
        return string.Format("No files found within the bundle at path {0}", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
    {
        return "Move Timeline Cue";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title()
    {
        return "Invalid";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
    {
        return "Set the amount of time, in seconds, that this slide will be displayed on the screen.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label()
    {
        return "Subscribe today to manage your seats and always keep up to date with the latest features.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label()
    {
        return "ProPresenter+ Expiration";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title()
    {
        return "Manage Account…";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_RECORDING_WINDOW_CODEC_H264_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H264_title()
    {
        return "H.264";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EDITOR_BUILD_IN_subtitle" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_IN_subtitle()
    {
        return "In";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm()
    {
        return "Let ProIntelligence run live controls, delete and make permanent changes without asking? Edit ▸ Undo takes back only what can be undone. Purchases still ask.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_TIMERS_MOVE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_MOVE()
    {
        return "Move Timer";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_FILEIO_ERROR_TIMEDOUT_message" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0)
    {
        return string.Format("An attempt to access file '{0}' timed out.\r\n\r\nTry restarting ProPresenter and trying again.", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_CALENDAR_EVENT_REMOVE_plural" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural()
    {
        return "Remove Events";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0)
    {
        return string.Format("Channel {0}", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title()
    {
        return "Add to Media Bin";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_PROPS_REMOVE_plural" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_REMOVE_plural()
    {
        return "Remove Props";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_CRASH_REPORT_FIELD_REQUIRED_tooltip" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip()
    {
        return "This field is required.";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label()
    {
        return "Right Edge";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE()
    {
        return "Set Shadow Angle";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object p0)
    {
        return string.Format("Channel {0}", p0);
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label()
    {
        return "Font";
    }
    /// <inheritdoc cref="IProPresenterTranslation.Get_EFFECT_PARAMETER_SIZE_name" />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SIZE_name()
    {
        return "Size";
    }
}
