using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Original: MEDIA_TRIGGER_LAYER_FILL_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FILL_title()
    {
        return "Fill";
    }

    /// <summary>
    /// Original: DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title()
    {
        return "None";
    }

    /// <summary>
    /// Original: RECORDING_WINDOW_ENCODING_720P3010_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3010_title()
    {
        return "720p30 (10 Mbps)";
    }

    /// <summary>
    /// Original: UPDATES_OFFER_BETA_UPDATES_info
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_info()
    {
        return "You're running a beta build, but Beta Updates is turned off, so ProPresenter won't let you know when the next beta is ready. Turn it on and you'll be notified as soon as it is.\r\n\r\nYou can change this any time in Settings > Updates.";
    }

    /// <summary>
    /// Original: UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL()
    {
        return "Set Media Fill";
    }

    /// <summary>
    /// Original: BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label()
    {
        return "Import Library";
    }

    /// <summary>
    /// Original: SETTINGS_NETWORK_NETWORK_NAME_prompt
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt()
    {
        return "Network Name";
    }

    /// <summary>
    /// Original: BLEND_GRID_TEST_PATTERN_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_title()
    {
        return "Blend Grid";
    }

    /// <summary>
    /// Original: AUDIENCE_LOOKS_PROPS_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PROPS_label()
    {
        return "Props";
    }

    /// <summary>
    /// Original: TIMECODE_WINDOW_STATE_NO_INPUT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title()
    {
        return "No Input Configured";
    }

    /// <summary>
    /// Original: SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label()
    {
        return "Blend:";
    }

    /// <summary>
    /// Original: NEW_FEATURE_CLOUD_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_CLOUD_title()
    {
        return "Cloud";
    }

    /// <summary>
    /// Original: DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title()
    {
        return "Auto Fill";
    }

    /// <summary>
    /// Original: USER_FEEDBACK_NOT_SUBMITTED_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_NOT_SUBMITTED_label()
    {
        return "Feedback not submitted. Please correct errors.";
    }

    /// <summary>
    /// Original: MIGRATION_WINDOW_LIBRARY_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_title()
    {
        return "Library";
    }

    /// <summary>
    /// Original: UNDO_RALVAVIA_SET_AUTHOR
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_AUTHOR()
    {
        return "Set Author";
    }

    /// <summary>
    /// Original: SCREEN_CAPTURE_RTMP_INVALID_windows_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message()
    {
        return "In order to use RTMP or HLS streaming, H.264 or H.265 codec must be installed. If you have issues installing codec, please contact Support.";
    }

    /// <summary>
    /// Original: AUDIO_PREFERENCES_HEADER_SDI_NDI_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title()
    {
        return "SDI & NDI";
    }

    /// <summary>
    /// Original: TRANSITIONS_CLEAR_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CLEAR_label()
    {
        return "Clear";
    }

    /// <summary>
    /// Original: MAIN_MENU_CALENDAR_MENU_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_MENU_title()
    {
        return "Calendar";
    }

    /// <summary>
    /// Original: INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message()
    {
        return "A filename cannot end in a space or period.";
    }

    /// <summary>
    /// Original: UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE()
    {
        return "Set Capture Text Type";
    }

    /// <summary>
    /// Original: KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0)
    {
        return string.Format("Modifiers \"{0}\" are reserved for alternates", p0);
    }

    /// <summary>
    /// Original: REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
    {
        return "Download Previous Version";
    }

    /// <summary>
    /// Original: UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message()
    {
        return "After Cloud conversion, unmanaged media is copied into the workspace as managed media, so it does not go missing if the original file path is edited. Keep the original files in place until the copy finishes; any file that can't be copied is listed with the media that could not transfer. This may affect the required Cloud storage tier - if so, we'll auto-upgrade you to the appropriate plan. Advance notice is always given before charges apply.";
    }

    /// <summary>
    /// Original: DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label()
    {
        return "Action";
    }

    /// <summary>
    /// Original: EDITOR_PROP_INSPECTOR_BACKGROUND_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title()
    {
        return "Background";
    }

    /// <summary>
    /// Original: UNIFIED_ONBOARDING_FUN_LINE_11
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_11()
    {
        return "Bribing the media bin with coffee…";
    }

    /// <summary>
    /// Original: UNDO_EFFECTS_REPLACE
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REPLACE()
    {
        return "Replace Effect";
    }

    /// <summary>
    /// Original: LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message()
    {
        return "The legacy workspace could not be imported. The source folder was not changed.";
    }

    /// <summary>
    /// Original: USER_FEEDBACK_TERMS_OF_SERVICE_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1)
    {
        return string.Format("MelvoVio may use user and system data to understand your feedback and improve our services, subject to our [Privacy Policy]({0}) and [Terms of Service]({1}).", p0, p1);
    }

    /// <summary>
    /// Original: RESI_STREAM_STATUS_STOP_CHECK_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOP_CHECK_title()
    {
        return "Stop Check";
    }

    /// <summary>
    /// Original: RECORDING_WINDOW_BITRATE_MBPS_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_MBPS_label()
    {
        return "Mbps";
    }

    /// <summary>
    /// Original: SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND()
    {
        return "Resi Encoder not found";
    }

    /// <summary>
    /// Original: EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title()
    {
        return "Preview Text…";
    }

    /// <summary>
    /// Original: IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0)
    {
        return string.Format("Unable to save the image slide element to: {0}", p0);
    }

    /// <summary>
    /// Original: MAIN_MENU_EDITOR_TEXT_ITALIC_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title()
    {
        return "Italic";
    }

    /// <summary>
    /// Original: UNDO_DOCUMENT_CUE_MOVE_plural
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_MOVE_plural()
    {
        return "Move Cues";
    }

    /// <summary>
    /// Original: STICKERS_WINDOW_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_title()
    {
        return "Stickers";
    }

    /// <summary>
    /// Original: RECORDING_ENCODER_VALIDATION_TAKING_TIME_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title()
    {
        return "Validating Encoder Settings…";
    }

    /// <summary>
    /// Original: UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT()
    {
        return "Set Audio Countdown Format";
    }

    /// <summary>
    /// Original: SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title()
    {
        return "Custom Size…";
    }

    /// <summary>
    /// Original: CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title()
    {
        return "Changing repeating event";
    }

    /// <summary>
    /// Original: TRANSITIONS_DIGITAL_PIXELS_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIGITAL_PIXELS_name()
    {
        return "Digital Pixels";
    }

    /// <summary>
    /// Original: CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label()
    {
        return "Import failed";
    }

    /// <summary>
    /// Original: CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button()
    {
        return "Sign Out";
    }

    /// <summary>
    /// Original: IMPORT_TEXT_PRESENTATION_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PRESENTATION_label()
    {
        return "Presentation";
    }

    /// <summary>
    /// Original: AUDIENCE_LOOKS_SLIDE_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SLIDE_label()
    {
        return "Slide";
    }

    /// <summary>
    /// Original: MAIN_MENU_PRESENTATION_NEW_SLIDE_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title()
    {
        return "New Slide";
    }

    /// <summary>
    /// Original: UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural()
    {
        return "Remove Marker Actions";
    }

    /// <summary>
    /// Original: GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title()
    {
        return "Saturation";
    }

    /// <summary>
    /// Original: SETTINGS_DEVICES_ARTNET_NET_VERSION_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label()
    {
        return "Art-Net 3 Only";
    }

    /// <summary>
    /// Original: IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info()
    {
        return "PowerPoint is required to be able to import PowerPoint documents";
    }

    /// <summary>
    /// Original: NETWORK_PREFERENCES_NETWORK_FALLBACK_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name()
    {
        return "ProPresenter";
    }

    /// <summary>
    /// Original: UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD()
    {
        return "Add Arrangement";
    }

    /// <summary>
    /// Original: CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description()
    {
        return "A network connection is required to convert a workspace to Cloud.";
    }

    /// <summary>
    /// Original: LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title()
    {
        return "Spoken Word";
    }

    /// <summary>
    /// Original: LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title()
    {
        return "Playlist";
    }

    /// <summary>
    /// Original: DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name()
    {
        return "Playlist Templates";
    }

    /// <summary>
    /// Original: CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title()
    {
        return "Can't Convert to Cloud";
    }

    /// <summary>
    /// Original: UNDO_SCREEN_ENABLE_BACKGROUND_COLOR
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR()
    {
        return "Enable Screen Background Color";
    }

    /// <summary>
    /// Original: SETTINGS_INPUTS_VIDEO_INPUT_ADD_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label()
    {
        return "Add Video Input";
    }

    /// <summary>
    /// Original: TRANSITIONS_TEXT_ANIMATIONS_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_TEXT_ANIMATIONS_label()
    {
        return "Text Animations";
    }

    /// <summary>
    /// Original: IMPORT_PREFERENCES_DURATION_TYPE_TIME_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title()
    {
        return "Time";
    }

    /// <summary>
    /// Original: UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS()
    {
        return "Set Text Gradient Stretches to Element Bounds";
    }

    /// <summary>
    /// Original: CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message()
    {
        return "Updating Workspace";
    }

    /// <summary>
    /// Original: UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT()
    {
        return "Preserve Notes Format";
    }

    /// <summary>
    /// Original: IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title()
    {
        return "Import text objects as ProPresenter slide elements";
    }

    /// <summary>
    /// Original: UNDO_SET_MACRO_ICON_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_MACRO_ICON_title()
    {
        return "Change Macro Icon";
    }

    /// <summary>
    /// Original: EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title()
    {
        return "Show Object Edge Guides";
    }

    /// <summary>
    /// Original: TEXT_LINK_PLAYBACK_MARKER_TIME_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title()
    {
        return "Playback Marker Time";
    }

    /// <summary>
    /// Original: SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message()
    {
        return "Activation code expired";
    }

    /// <summary>
    /// Original: TIMECODE_POPUP_DEVICE_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_DEVICE_label()
    {
        return "Device";
    }

    /// <summary>
    /// Original: EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label()
    {
        return "No File Selected";
    }

    /// <summary>
    /// Original: SETTINGS_DEVICES_DMX_MAP_START_TIMER_description
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description()
    {
        return "Start a timer at index 1-255";
    }

    /// <summary>
    /// Original: WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title()
    {
        return "Disagree";
    }

    /// <summary>
    /// Original: MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title()
    {
        return "Download Sample Content";
    }

    /// <summary>
    /// Original: RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label()
    {
        return "Video Bitrate:";
    }

    /// <summary>
    /// Original: UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message()
    {
        return "You need to sign in with an active subscription to move it to the Cloud. Your upgraded workspace is ready to use, and you can move it to the Cloud any time.";
    }

    /// <summary>
    /// Original: TEST_PATTERN_IDENTIFY_SCREENS_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label()
    {
        return "Identify Screens";
    }

    /// <summary>
    /// Original: IMPORT_TEXT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_title()
    {
        return "Import";
    }

    /// <summary>
    /// Original: EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title()
    {
        return "Preview";
    }

    /// <summary>
    /// Original: USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message()
    {
        return "Internal error";
    }

    /// <summary>
    /// Original: EDITOR_MENU_ALIGN_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_title()
    {
        return "Align";
    }

    /// <summary>
    /// Original: MAIN_MENU_VIEW_STAGE_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_STAGE_title()
    {
        return "Stage";
    }

    /// <summary>
    /// Original: EDITOR_MASK_INSPECTOR_NAME_placeholder
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder()
    {
        return "Mask Name";
    }

    /// <summary>
    /// Original: MEDIA_BEHAVIOR_ONBOARDING_subtitle
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle()
    {
        return "Choose what this computer does with this workspace's media once it is in the Cloud. Thumbnails always stay on this computer.";
    }

    /// <summary>
    /// Original: SCREEN_CONFIGURATION_TEST_PATTERNS_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title()
    {
        return "Test Patterns…";
    }

    /// <summary>
    /// Original: UNDO_DATA_LINK_FILL_TYPE
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_TYPE()
    {
        return "Set Fill Link Type";
    }

    /// <summary>
    /// Original: EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip()
    {
        return "Flip Horizontally";
    }

    /// <summary>
    /// Original: PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title()
    {
        return "Edit Slide";
    }

    /// <summary>
    /// Original: TRANSITIONS_DIRECTION_MIDDLE_CENTER_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title()
    {
        return "Center";
    }

    /// <summary>
    /// Original: APPLY_TEMPLATE_PROGRESS_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1)
    {
        return string.Format("Applying {0} to {1}", p0, p1);
    }

    /// <summary>
    /// Original: EDITOR_MENU_ALIGN_RIGHT_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_RIGHT_title()
    {
        return "Align Right";
    }

    /// <summary>
    /// Original: UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE()
    {
        return "Change Refresh Rate";
    }

    /// <summary>
    /// Original: CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title()
    {
        return "Set To Current Frame";
    }

    /// <summary>
    /// Original: SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title()
    {
        return "Install Plugin";
    }

    /// <summary>
    /// Original: CONNECTED_APPS_EXPIRY_1_YEAR_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
    {
        return "In a year";
    }

    /// <summary>
    /// Original: UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
    {
        return "Change Alpha Output";
    }

    /// <summary>
    /// Original: TRANSITIONS_SNOW_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SNOW_name()
    {
        return "Snow";
    }

    /// <summary>
    /// Original: EFFECT_PARAMETER_LIGHT_POSITION_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
    {
        return "Light Position";
    }

    /// <summary>
    /// Original: LEGACY_MIGRATION_START_FRESH_PROGRESS_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
    {
        return "Creating a new workspace…";
    }

    /// <summary>
    /// Original: PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
    {
        return "Clear";
    }

    /// <summary>
    /// Original: GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
    {
        return string.Format("{0} are invalid IP addresses. Please enter valid IP addresses.", p0);
    }

    /// <summary>
    /// Original: WELCOME_WINDOW_MIGRATE_MEDIA_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
    {
        return "Media Bin";
    }

    /// <summary>
    /// Original: UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
    {
        return "Set Fade Out Duration";
    }

    /// <summary>
    /// Original: TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip()
    {
        return "Insert screen preview object";
    }

    /// <summary>
    /// Original: NEW_PRESENTATION_THEME_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_THEME_label()
    {
        return "Theme:";
    }

    /// <summary>
    /// Original: SONGSELECT_ERROR_INVALID_AUTHORIZATION
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION()
    {
        return "Authorization is no longer valid. Please login in ProPresenter's Settings.";
    }

    /// <summary>
    /// Original: SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
    {
        return "Clears the slide layer";
    }

    /// <summary>
    /// Original: SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title()
    {
        return "Reset A Timer";
    }

    /// <summary>
    /// Original: COMMUNICATION_DEVICE_STALKER_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_STALKER_title()
    {
        return "Stalker";
    }

    /// <summary>
    /// Original: SETTINGS_MULTITRACKS_USER_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_USER_title()
    {
        return "User";
    }

    /// <summary>
    /// Original: BIBLE_SETTINGS_BIBLES_TAB_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_TAB_title()
    {
        return "Bibles";
    }

    /// <summary>
    /// Original: TRANSITIONS_SQUARE_WIPE_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SQUARE_WIPE_name()
    {
        return "Square Wipe";
    }

    /// <summary>
    /// Original: GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW()
    {
        return "Direct";
    }

    /// <summary>
    /// Original: TOOLBAR_EDITOR_CURRENT_SLIDE_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
    {
        return "Current Slide";
    }

    /// <summary>
    /// Original: PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
    {
        return "The workspace or its libraries changed before the download finished. Try downloading it again.";
    }

    /// <summary>
    /// Original: LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
    {
        return "Media playlists: All";
    }

    /// <summary>
    /// Original: TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0)
    {
        return string.Format("Channel {0}", p0);
    }

    /// <summary>
    /// Original: PLAYBACK_MARKER_DATA_LINK_TYPE_NAME
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
    {
        return "Match By Name";
    }

    /// <summary>
    /// Original: FILE_CONFLICT_NEW_VERSION_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_NEW_VERSION_title()
    {
        return "New Version";
    }

    /// <summary>
    /// Original: PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title()
    {
        return "Add Media Action…";
    }

    /// <summary>
    /// Original: UNDO_PLAYLIST_ADD_plural
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ADD_plural()
    {
        return "Add Playlists";
    }
}
