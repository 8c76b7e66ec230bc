namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The export_themes_file_name string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: export_themes_file_name
    /// Original: export_themes_file_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_FILE_name() =>
        "EXPORT_THEMES_FILE_name";
    /// <summary>
    /// The bible_settings_slide_options_break_on_new_verse_tooltip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Create a new slide if a new verse is encountered
    /// Original: bible_settings_slide_options_break_on_new_verse_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip() =>
        "BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip";
    /// <summary>
    /// The network_preferences_midi_map_clear_props_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Clear Props
    /// Original: network_preferences_midi_map_clear_props_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label() =>
        "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label";
    /// <summary>
    /// The LocalWorkspace_Import_Legacy_Folder_Workspace_Already_Exists_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: A workspace named “%s” already exists and cannot be imported
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message() =>
        "LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message";
    /// <summary>
    /// The undo_message_24_hour_time_format string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo 24 Hour Clock Time Format
    /// Original: undo_message_24_hour_time_format
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT() =>
        "UNDO_MESSAGES_24_HOUR_TIME_FORMAT";
    /// <summary>
    /// The undo_transition_preset_set_name string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Set Preset Name
    /// Original: undo_transition_preset_set_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_PRESET_SET_NAME() =>
        "UNDO_TRANSITION_PRESET_SET_NAME";
    /// <summary>
    /// The screen_config_arrangement_single_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: All Screens
    /// Original: screen_config_arrangement_single_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title() =>
        "SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title";
    /// <summary>
    /// The effect_parameter_key_swing_angle_name string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Swing Angle
    /// Original: effect_parameter_key_swing_angle_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SWING_ANGLE_name() =>
        "EFFECT_PARAMETER_SWING_ANGLE_name";
    /// <summary>
    /// The editor_zoom_button_tooltip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Horizontal Zoom
    /// Original: editor_zoom_button_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_BUTTON_tooltip() =>
        "EDITOR_ZOOM_BUTTON_tooltip";
    /// <summary>
    /// The import.powerpoint.error.unable_to_create_temp_dir_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Could not create temporary directory in or around folder.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message() =>
        "IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message";
    /// <summary>
    /// The recording_window_hls_address_placeholder string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: enter HLS address
    /// Original: recording_window_hls_address_placeholder
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder() =>
        "RECORDING_WINDOW_HLS_ADDRESS_placeholder";
    /// <summary>
    /// The fileio_error_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: File I/O Error
    /// Original: fileio_error_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_title() =>
        "FILEIO_ERROR_title";
    /// <summary>
    /// The screen_config_arrangement_grouped_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Grouped Screens
    /// Original: screen_config_arrangement_grouped_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title() =>
        "SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title";
    /// <summary>
    /// The prointelligence_retry_tooltip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Retry
    /// Original: prointelligence_retry_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RETRY_tooltip() =>
        "PROINTELLIGENCE_RETRY_tooltip";
    /// <summary>
    /// The undo_data_link_text_ticker_loop_enable string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Change Enable Animation Loop
    /// Original: undo_data_link_text_ticker_loop_enable
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE() =>
        "UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE";
    /// <summary>
    /// The main_menu_edit_paste_paste_text_style_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Paste Text with Style
    /// Original: main_menu_edit_paste_paste_text_style_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title() =>
        "MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title";
    /// <summary>
    /// The editor_preso_preso_inspector_copyright_author_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Author
    /// Original: editor_preso_preso_inspector_copyright_author_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label() =>
        "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label";
    /// <summary>
    /// The main_menu_edit_spell_check_correct_spelling_auto_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Correct Spelling Automatically
    /// Original: main_menu_edit_spell_check_correct_spelling_auto_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title() =>
        "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title";
    /// <summary>
    /// The undo_document_stage_remove_all_stage_layouts string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// Original: undo_document_stage_remove_all_stage_layouts
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS() =>
        "UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS";
    /// <summary>
    /// The undo_screen_config_edge_blend_set_gamma string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Set Blend Gamma
    /// Original: undo_screen_config_edge_blend_set_gamma
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA() =>
        "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA";
    /// <summary>
    /// The export.bundle.progress.bundling_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Bundling %@…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0) =>
        "EXPORT_BUNDLE_PROGRESS_BUNDLING_label";
    /// <summary>
    /// The import_text_edit_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Edit
    /// Original: import_text_edit_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_EDIT_title() =>
        "IMPORT_TEXT_EDIT_title";
    /// <summary>
    /// The quick_search_multitracks_placeholder string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Search MultiTracks.com
    /// Original: quick_search_multitracks_placeholder
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder() =>
        "PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder";
    /// <summary>
    /// The undo_library_add_item string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Add Library Item
    /// Original: undo_library_add_item
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_ADD_ITEM() =>
        "UNDO_LIBRARY_ADD_ITEM";
    /// <summary>
    /// The test_patterns_audio_delay_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Delay (ms)
    /// Original: test_patterns_audio_delay_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_label() =>
        "TEST_PATTERN_AUDIO_DELAY_label";
    /// <summary>
    /// The presol_tboar_table_view_truncate_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Text Trimming
    /// Original: presol_tboar_table_view_truncate_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label() =>
        "PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label";
    /// <summary>
    /// The global_do_not_show_again_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Do not show this again
    /// Original: global_do_not_show_again_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title() =>
        "GLOBAL_DO_NOT_SHOW_AGAIN_title";
    /// <summary>
    /// The welcome_migrate_open_panel_open_button_input_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Open ProPresenter Data…
    /// Original: welcome_migrate_open_panel_open_button_input_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title() =>
        "WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title";
    /// <summary>
    /// The main_menu_editor_text_baseline_submenu string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Text Baseline
    /// Original: main_menu_editor_text_baseline_submenu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title() =>
        "MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title";
    /// <summary>
    /// The settings_general_logo_header_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: ProPresenter Logo
    /// Original: settings_general_logo_header_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOGO_HEADER_title() =>
        "SETTINGS_GENERAL_LOGO_HEADER_title";
    /// <summary>
    /// The cloudworkspace_resume_sync_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Synchronize
    /// Original: cloudworkspace_resume_sync_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_RESUME_SYNC_title() =>
        "CLOUDWORKSPACE_RESUME_SYNC_title";
    /// <summary>
    /// The cue_inspector_cancel_pro_content_download_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Cancel Download
    /// Original: cue_inspector_cancel_pro_content_download_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title() =>
        "CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title";
    /// <summary>
    /// The main_menu_export_draft_image_sign_in_required_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Sign in to send to ProDisplay…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title() =>
        "EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title";
    /// <summary>
    /// The effect_parameter_key_sharpness_name string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Sharpness
    /// Original: effect_parameter_key_sharpness_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SHARPNESS_name() =>
        "EFFECT_PARAMETER_SHARPNESS_name";
    /// <summary>
    /// The unified_onboarding_partial_kind_communication_devices string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Communication Devices
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES() =>
        "UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES";
    /// <summary>
    /// The cloudworkspace_convert_media_not_ready_description string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Some media items are still uploading, and will be skipped. Would you like to save anyways?
    /// Original: cloudworkspace_convert_media_not_ready_description
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description() =>
        "CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description";
    /// <summary>
    /// The purchase_window_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Purchase ProPresenter 7
    /// Original: purchase_window_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PURCHASE_WINDOW_title() =>
        "PURCHASE_WINDOW_title";
    /// <summary>
    /// The main_toolbar_search_button_toolTip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Search
    /// Original: main_toolbar_search_button_toolTip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip() =>
        "MAIN_TOOLBAR_SEARCH_BUTTON_toolTip";
    /// <summary>
    /// The settings_inputs_audio_mode_off_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Manual Control
    /// Original: settings_inputs_audio_mode_off_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label() =>
        "SETTINGS_INPUTS_AUDIO_MODE_OFF_label";
    /// <summary>
    /// The blending_grid_text_center_lines_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Show Center Lines
    /// Original: blending_grid_text_center_lines_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label() =>
        "BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label";
    /// <summary>
    /// The onboarding_screens_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Configure Screens
    /// Original: onboarding_screens_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_title() =>
        "ONBOARDING_CONFIGURE_SCREENS_title";
    /// <summary>
    /// The settings_document_keep_same_media_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Replace any existing media with same name
    /// Original: settings_document_keep_same_media_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description() =>
        "SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description";
    /// <summary>
    /// The settings_advanced_playlists_remote_logout_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Manage accounts
    /// Original: settings_advanced_playlists_remote_logout_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title() =>
        "SETTINGS_APLAY_LOGOUT_BUTTON_title";
    /// <summary>
    /// The main_menu_editor_arrangement_align_objects_submenu string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Align Objects
    /// Original: main_menu_editor_arrangement_align_objects_submenu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title() =>
        "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title";
    /// <summary>
    /// The synced_fonts_reason_cannot_read_file string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Cannot read the file
    /// Original: synced_fonts_reason_cannot_read_file
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE() =>
        "SYNCED_FONTS_REASON_CANNOT_READ_FILE";
    /// <summary>
    /// The media_bin_link_media_tooltip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Link Media in Media Bin
    /// Original: media_bin_link_media_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LINK_MEDIA_tooltip() =>
        "MEDIA_BIN_LINK_MEDIA_tooltip";
    /// <summary>
    /// The media_playlist_selector_new_playlist_menu_item_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// Original: media_playlist_selector_new_playlist_menu_item_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title() =>
        "MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title";
    /// <summary>
    /// The updates_new_version_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: A new version %@ is available!
    /// Original: updates_new_version_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_title() =>
        "UPDATES_NEW_VERSION_title";
    /// <summary>
    /// The communication.action.popover.device_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Device
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label() =>
        "COMMUNICATION_ACTION_POPOVER_DEVICE_label";
    /// <summary>
    /// The settings_inputs_audio_input_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Input Device
    /// Original: settings_inputs_audio_input_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title() =>
        "SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title";
    /// <summary>
    /// The main_menu_editor_arrangement_bring_forward_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Move Forward
    /// Original: main_menu_editor_arrangement_bring_forward_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title() =>
        "MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title";
    /// <summary>
    /// The sync.preferences.sync_option.playlists_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Playlists
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title() =>
        "SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title";
    /// <summary>
    /// The effect_parameter_key_white_levels_name string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Exposure
    /// Original: effect_parameter_key_white_levels_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name() =>
        "EFFECT_PARAMETER_WHITE_LIGHTS_name";
    /// <summary>
    /// The localworkspace_workspace_name_too_long_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Please shorten the name of this folder or device to 255 characters or less.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message() =>
        "LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message";
    /// <summary>
    /// The transitions_build_from_non_underlined_menu_item_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Build Transition from Non-Underlined Slides
    /// Original: transitions_build_from_non_underlined_menu_item_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title() =>
        "TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title";
    /// <summary>
    /// The settings_inputs_video_input_add_aircast_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Add AirCast
    /// Original: settings_inputs_video_input_add_aircast_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label() =>
        "SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label";
    /// <summary>
    /// The settings_songselect_marketing_description string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: A current SongSelect subscription is required to download new songs.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MARKETING_description() =>
        "SETTINGS_SONGSELECT_MARKETING_description";
    /// <summary>
    /// The registration_error_manage_bibles_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Opening “Manage Bibles” Window
    /// Original: registration_error_manage_bibles_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title() =>
        "REGISTRATION_ERROR_MANAGE_BIBLES_title";
    /// <summary>
    /// The main_menu_preso_clear_props_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Remove Props
    /// Original: main_menu_preso_clear_props_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title() =>
        "MAIN_MENU_PRESENTATION_CLEAR_PROPS_title";
    /// <summary>
    /// The import_error_bundle_relinking_media_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Please open the %@ bundle and save the presentation again to re-link the media.
    /// Original: import_error_bundle_relinking_media_message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description() =>
        "IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description";
    /// <summary>
    /// The settings_general_localworkspace_workspace_header string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Local Storage Device
    /// Original: settings_general_localworkspace_workspace_header
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title() =>
        "SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title";
    /// <summary>
    /// The undo_media_properties_video_soft_loop_set_time string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Set Transition Duration
    /// Original: undo_media_properties_video_soft_loop_set_time
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME() =>
        "UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME";
    /// <summary>
    /// The cue_inspector_tab_properties_group_retrigger_behavior_always_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Always Start Behavior
    /// Original: cue_inspector_tab_properties_group_retrigger_behavior_always_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label() =>
        "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label";
    /// <summary>
    /// The undo_canvas_guideline_move string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Move Slide Guideline
    /// Original: undo_canvas_guideline_move
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_GUIDELINE_MOVE() =>
        "UNDO_CANVAS_GUIDELINE_MOVE";
    /// <summary>
    /// The updates_download_ready_to_install_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: System Restart Required
    /// Original: updates_download_ready_to_install_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title() =>
        "UPDATES_DOWNLOAD_READY_TO_INSTALL_title";
    /// <summary>
    /// The onboarding_join_workspace_create_new_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Create a new…
    /// Original: onboarding_join_workspace_create_new_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title() =>
        "ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title";
    /// <summary>
    /// The library_playlist_items_new_menu_new_media_item_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Media Item…
    /// Original: library_playlist_items_new_menu_new_media_item_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title() =>
        "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title";
    /// <summary>
    /// The transtions_cxmas_magic_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// Original: transtions_cxmas_magic_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name() =>
        "TRANSITIONS_CHRISTMAS_MAGIC_name";
    /// <summary>
    /// The undo_canvas_element_change_stroke_type string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Change Outline Style
    /// Original: undo_canvas_element_change_stroke_type
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE() =>
        "UNDO_CANVAS_ELEMENT_STROKE_TYPE";
    /// <summary>
    /// The undo_data_link_visibility_enabled string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// Original: undo_data_link_visibility_enabled
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED() =>
        "UNDO_DATA_LINK_VISIBILITY_ENABLED";
    /// <summary>
    /// The prointelligence_attachment_unreadable_tooltip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Unreadable
    /// Original: prointelligence_attachment_unreadable_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip() =>
        "PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip";
    /// <summary>
    /// The undo_audience_look_disable_background string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Turn Off Slide Background
    /// Original: undo_audience_look_disable_background
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND() =>
        "UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND";
    /// <summary>
    /// The resource_bundle_check_failed_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: ProPresenter could not the bundle check that takes place when starting up. If you still have issues running ProPresenter, please contact ProPresenter Support for assistance.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message() =>
        "RESOURCE_BUNDLE_CHECK_FAILED_message";
    /// <summary>
    /// The editor_guidelines_slide_guide_enable_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Show and Enable Guidelines for this Slide
    /// Original: editor_guidelines_slide_guide_enable_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title() =>
        "EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title";
    /// <summary>
    /// The settings_audio_submenu_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Audio Settings
    /// Original: settings_audio_submenu_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_title() =>
        "SETTINGS_AUDIO_ROUTING_title";
    /// <summary>
    /// The multitracks_error_use_support_contact_error_multitracks_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Please contact your MultiTracks.com account representative for further assistance
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT() =>
        "MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT";
    /// <summary>
    /// The cloudworkspace_dialog_remove_cloud_workspace_remove_button_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Remove Cloud Device
    /// Original: cloudworkspace_dialog_remove_cloud_workspace_remove_button_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button() =>
        "CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button";
    /// <summary>
    /// The calendar_view_alert_change_repeat_event_active_button_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: This Occurrence Only
    /// Original: calendar_view_alert_change_repeat_event_active_button_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title() =>
        "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title";
    /// <summary>
    /// The radar_text_color_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Radar Color
    /// Original: radar_text_color_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label() =>
        "RADAR_TEST_PATTERN_RADAR_COLOR_label";
    /// <summary>
    /// The registration_first_activate_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Activate ProPresenter 7 Version %@
    /// Original: registration_first_activate_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_ACTIVATE_label() =>
        "REGISTRATION_FIRST_ACTIVATE_label";
    /// <summary>
    /// The quick_search_preview_song_select_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Import from SongSelect
    /// Original: quick_search_preview_song_select_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title() =>
        "PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title";
    /// <summary>
    /// The undo_timers_set_name string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Set Timer Name
    /// Original: undo_timers_set_name
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_NAME() =>
        "UNDO_TIMERS_SET_NAME";
    /// <summary>
    /// The settings_screens_render_format_rec2100_pq string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: HDR 10-bit Rec. 2100 PQ
    /// Original: settings_screens_render_format_rec2100_pq
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ() =>
        "SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ";
    /// <summary>
    /// The recording_window_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Recording Settings
    /// Original: recording_window_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_title() =>
        "RECORDING_WINDOW_title";
    /// <summary>
    /// The undo_document_presentation_slide_add string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Add Slide
    /// Original: undo_document_presentation_slide_add
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_ADD() =>
        "UNDO_DOCUMENT_SLIDE_ADD";
    /// <summary>
    /// The keymapping_preferences_predicate_key_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Shortcut
    /// Original: keymapping_preferences_predicate_key_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title() =>
        "KEYMAPPING_PREFERENCES_PREDICATE_KEY_title";
    /// <summary>
    /// The undo_document_presentation_slide_move string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Move Slide
    /// Original: undo_document_presentation_slide_move
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_MOVE() =>
        "UNDO_DOCUMENT_SLIDE_MOVE";
    /// <summary>
    /// The ticker.source.file_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: File
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_FILE_title() =>
        "TEXT_TICKER_SOURCE_FILE_title";
    /// <summary>
    /// The prointelligence_attach_pages_format string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: %d of %d
    /// Original: prointelligence_attach_pages_format
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object p0, object p1) =>
        "PROINTELLIGENCE_ATTACH_PAGES_format";
    /// <summary>
    /// The editor_preso_preso_inspector_copyright_display_copyright_button_tooltip string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: When enabled, the author’s name will be displayed in the corner of the projected slide
    /// Original: editor_preso_preso_inspector_copyright_display_copyright_button_tooltip
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip() =>
        "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip";
    /// <summary>
    /// The import_error_invalid_file_information string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: The file “%@” is not a valid, readable presentation, playlist, or audio file.
    /// Original: import_error_invalid_file_information
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INVALID_FILE_info(object p0) =>
        "IMPORT_ERROR_INVALID_FILE_info";
    /// <summary>
    /// The import_powerpoint_preferences_option_native_importer_tooltip_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: If this is enabled, PowerPoint file importing will process layers, outlines, and presentations using the new importer.
    /// Original: import_powerpoint_preferences_option_native_importer_tooltip_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title() =>
        "IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title";
    /// <summary>
    /// The pipeline_unlock_for_editing_button_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Unlock for Editing
    /// Original: pipeline_unlock_for_editing_button_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_UNLOCK_title() =>
        "EDITOR_MENU_UNLOCK_title";
    /// <summary>
    /// The undo_data_link_text_ticker_file_url_set_url string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Change Text Ticker File
    /// Original: undo_data_link_text_ticker_file_url_set_url
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL() =>
        "UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL";
    /// <summary>
    /// The prointelligence_live_target_video_input_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Video Input
    /// Original: prointelligence_live_target_video_input_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title() =>
        "PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title";
    /// <summary>
    /// The settings_inputs_audio_mode_autooff_label string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: As Needed
    /// Original: settings_inputs_audio_mode_autooff_label
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label() =>
        "SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label";
    /// <summary>
    /// The undo_document_presentation_timeline_cue_insert string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Add Cue
    /// Original: undo_document_presentation_timeline_cue_insert
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT() =>
        "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT";
    /// <summary>
    /// The import_error_permission_denied_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Unable to open “%@” because permission has not been granted. Please edit the file in an external editor and try adding it as a media file
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0) =>
        "IMPORT_ERROR_PERMISSION_DENIED_description";
    /// <summary>
    /// The keymapping_preferences_filter_conflicts_number_title string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Shortcut Conflicts (%d)
    /// Original: keymapping_preferences_filter_conflicts_number_title
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0) =>
        "KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title";
    /// <summary>
    /// The unified_onboarding_picker_subtitle string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: You can add or update settings anytime in Preferences
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_subtitle() =>
        "UNIFIED_ONBOARDING_PICKER_subtitle";
    /// <summary>
    /// The multitracks_error_use_support_contact_message string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: The song could not be download from MultiTracks.com at this time.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL() =>
        "MULTITRACKS_ERROR_INTERNAL_GENERAL";
    /// <summary>
    /// The settings_inputs_video_input_undo_remove string localization in it's resource file.
    /// 
    /// Translation from file "contrib/locale/strings/en-US.strings":
    /// English: Undo Remove Video Input
    /// Original: settings_inputs_video_input_undo_remove
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE() =>
        "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE";
}
