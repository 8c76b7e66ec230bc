using System.CodeDom.Compiler;

using Pro.Localization;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL()
	{
		return "UNDO_DOCUMENT_SLIDE_REMOVE_ALL";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
	{
		return "RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title()
	{
		return "REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title()
	{
		return "NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
	{
		return "SETTINGS_DEVICES_SERIAL_INPUT_NONE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
	{
		return "CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title()
	{
		return "MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title()
	{
		return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_title()
	{
		return "THEMES_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD()
	{
		return "UNDO_UUID_ARRANGEMENT_ELEMENT_ADD";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_NETWORK_PORT_label()
	{
		return "SETTINGS_DEVICES_NETWORK_PORT_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_CUSTOM()
	{
		return "GLOBAL_SHAPE_CUSTOM";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip()
	{
		return "PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_INSTALLED_VERSION_label()
	{
		return "SETTINGS_UPDATES_INSTALLED_VERSION_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_PRESETS_title()
	{
		return "AUDIENCE_LOOKS_PRESETS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
	{
		return "MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title()
	{
		return "TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_INSERT_plural()
	{
		return "UNDO_SLIDE_ELEMENT_INSERT_plural";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title()
	{
		return "MEDIA_BEHAVIOR_CLOUD_ONLY_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_NO_UNDO_title()
	{
		return "PROINTELLIGENCE_RISK_NO_UNDO_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_RECOVERY_RESTART_FAILED_message()
	{
		return "CRASH_RECOVERY_RESTART_FAILED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title()
	{
		return "SETTINGS_PAGE_NETWORK_LINK_ENABLE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title()
	{
		return "RESI_STREAM_ERROR_CODE_FOLDER_START_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title()
	{
		return "MAIN_MENU_APPLICATION_KEY_MAPPINGS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label()
	{
		return "SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message()
	{
		return "LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
	{
		return "BIBLE_HEADER_OPTIONS_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title()
	{
		return "ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CONSRAST_name()
	{
		return "EFFECT_PARAMETER_CONSRAST_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title()
	{
		return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_LOAD_ERROR_title()
	{
		return "STICKERS_LOAD_ERROR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PEN_label()
	{
		return "TOOLBAR_EDITOR_PEN_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
	{
		return "LANGUAGE_PREFERENCES_LANGUAGE_GERMAN";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_TAB_tooltip()
	{
		return "TIMERS_TAB_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_PRESET_label()
	{
		return "RECORDING_WINDOW_PRESET_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_SONY_BVW_description()
	{
		return "COMMUNICATION_DEVICE_SONY_BVW_description";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label()
	{
		return "EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label()
	{
		return "EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message()
	{
		return "EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RANDOM_SQUARES_name()
	{
		return "TRANSITIONS_RANDOM_SQUARES_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title()
	{
		return "APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_LOAD_FAILED_message()
	{
		return "CONNECTED_APPS_LOAD_FAILED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STARTUP_GPU_RENDERING_DISABLED_message()
	{
		return "STARTUP_GPU_RENDERING_DISABLED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST()
	{
		return "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label()
	{
		return "SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title()
	{
		return "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST()
	{
		return "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message()
	{
		return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title()
	{
		return "MAIN_MENU_FILE_IMPORT_MULTITRACKS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info()
	{
		return "TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNZIP_description()
	{
		return "IMPORT_ERROR_UNZIP_description";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title()
	{
		return "REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title()
	{
		return "WORKSPACE_REGISTRY_UNREADABLE_ALERT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title()
	{
		return "MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title";
	}
}
