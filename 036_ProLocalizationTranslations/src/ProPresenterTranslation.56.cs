/*
 * Supplies display strings by passing each request straight to the object held in
 * _selectedLanguage and returning whatever string it gives back. Each method calls the member of
 * the same name on that object, so this part of the class adds no text, caching, fallback or
 * formatting of its own. The only state involved is the _selectedLanguage field, which is read
 * afresh on every call. Replacing it between calls changes what later calls return, while strings
 * already returned stay as they were. The field must refer to an object before any method here
 * runs, because a null value makes every call throw NullReferenceException.
 */
using CodeDom = System.CodeDom.Compiler.GeneratedCodeAttribute;


namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The CodeDom alias stands for System.CodeDom.Compiler.GeneratedCodeAttribute, so each method
    /// carries a generated-code marker with a tool name and version string. Tools that honor this
    /// attribute, such as code analyzers, may treat these members differently. The attribute has no
    /// effect on what the method returns at run time.
    /// </summary>
    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_JUGS_title()
    {
        // The field is read when the method is called, not captured earlier, so if
        // _selectedLanguage is reassigned, the very next call here returns text from the newly
        // assigned object.
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_JUGS_title();
    }

    /// <summary>
    /// The attribute arguments are compile-time constants stored in metadata; reflection can read
    /// them, but the method body never consults them.
    /// </summary>
    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title()
    {
        // The callee's result is returned untouched, with no trimming, null check or default
        // substitution, so a null or empty string from the selected language reaches the caller as
        // is.
        return _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title()
    {
        // No try/catch surrounds the forwarded call, so any exception thrown by the selected
        // language's method propagates directly to whoever called this wrapper.
        return _selectedLanguage.Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE()
    {
        // A name without a lower-case suffix like _title or _label follows exactly the same
        // forwarding pattern; the suffix is only part of the identifier and changes nothing in the
        // call.
        return _selectedLanguage.Get_UNDO_SCREEN_REMOVE();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info()
    {
        // The text is neither validated nor interpreted here; its wording and any formatting it
        // contains are decided entirely by the callee.
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder()
    {
        // Each wrapper must keep the same name and parameter list as the member it calls on
        // _selectedLanguage; renaming one side without the other stops the code from compiling.
        return _selectedLanguage.Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message()
    {
        // No method in this part calls another one, and each one reads only the single field, so
        // they can be called in any order and any number of times.
        return _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label()
    {
        // There is no memoization, so every call makes one new forwarded call; code that fetches
        // the same string repeatedly, for example inside a loop, pays that cost each time.
        return _selectedLanguage.Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title()
    {
        // The method takes no lock, so behavior under concurrent use depends on how
        // _selectedLanguage is assigned and on the callee, not on anything done here.
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title()
    {
        // The method is public and not virtual, so a derived class can hide it with new but cannot
        // override it.
        return _selectedLanguage.Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button()
    {
        // As with the other parameterless wrappers, the caller cannot influence the result except
        // by changing which object _selectedLanguage refers to.
        return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title()
    {
        // The unusual segment in this method's name is copied verbatim to the callee's name, so
        // both must be spelled identically for the call to bind.
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip()
    {
        return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_FAILED_message()
    {
        // Returning the callee's string directly means the caller receives exactly the same
        // reference the selected language produced, not a modified or concatenated copy.
        return _selectedLanguage.Get_UNDO_FAILED_message();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message()
    {
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_UNDO_REMOVE()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICE_UNDO_REMOVE();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title()
    {
        // The position of a method in this file carries no meaning; reordering these wrappers has
        // no effect on behavior.
        return _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate()
    {
        // The _alternate suffix makes this a separate member from any similarly named one; it
        // forwards independently and shares nothing with a same-stem method besides the field.
        return _selectedLanguage.Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
    {
        return _selectedLanguage.Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_5_tooltip()
    {
        // The digit in the name is part of the identifier only. The method takes no argument, so
        // any number appearing in the returned text comes from the callee, not from a value
        // computed here.
        return _selectedLanguage.Get_TRANSPORT_GO_TO_START_5_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title()
    {
        return _selectedLanguage.Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title()
    {
        return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label()
    {
        return _selectedLanguage.Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS()
    {
        // The result is whatever the selected language returns at this moment; two calls separated
        // by a reassignment of the field may yield different strings.
        return _selectedLanguage.Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label()
    {
        return _selectedLanguage.Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info()
    {
        return _selectedLanguage.Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_TEXT_LINK_label(object p0)
    {
        // p0 is typed object, so any value is accepted. Value types such as int are boxed on the
        // way in, and a null argument is passed on unchanged without any check here.
        return _selectedLanguage.Get_EDITOR_SHAPE_TEXT_LINK_label(p0);
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title()
    {
        return _selectedLanguage.Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label()
    {
        return _selectedLanguage.Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip()
    {
        // A null _selectedLanguage surfaces as NullReferenceException on this line rather than as
        // an empty string, because nothing guards the field before it is dereferenced.
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title()
    {
        return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title()
    {
        return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip()
    {
        return _selectedLanguage.Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR()
    {
        // Like every wrapper here, this one is a single expression with no branching, so there are
        // no edge cases of its own beyond those of the field and the callee.
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title()
    {
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_STEP_BACKWARD_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_STEP_BACKWARD_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label()
    {
        return _selectedLanguage.Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUTS_title()
    {
        return _selectedLanguage.Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUTS_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title()
    {
        return _selectedLanguage.Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_16()
    {
        // The numeric ending belongs to the identifier; this wrapper does not select among
        // numbered entries and forwards to exactly one member.
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_16();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title()
    {
        return _selectedLanguage.Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(object p0)
    {
        // The argument is forwarded as received, so how it is turned into text, for example
        // through its ToString method or a format string, is entirely up to the callee.
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(p0);
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info()
    {
        return _selectedLanguage.Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(object p0, object p1)
    {
        // p0 and p1 are passed in the same positions they arrived in. Swapping them here would
        // change which value the callee receives first, and so possibly where each appears in the
        // result.
        return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(p0, p1);
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_RTS_title()
    {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_RTS_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_NETWORK_NETWORK_LINK_BUTTON_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TYPE()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TYPE();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_RESET_title()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_TIMER_RESET_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_TOP_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_ALIGN_TOP_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_DOWNLOADING_label()
    {
        return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_DOWNLOADING_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGIN_FAILED_message()
    {
        return _selectedLanguage.Get_SETTINGS_APLAY_LOGIN_FAILED_message();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info()
    {
        return _selectedLanguage.Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_CHORD_CHART_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_INSERT_CHORD_CHART_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_SUBMENU_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_FILE_EXPORT_SUBMENU_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_ACTIONS_CLEARED_info(object p0)
    {
        // Only the single argument is forwarded; a caller cannot supply extra values, and passing
        // null for p0 leaves handling of the missing value to the callee.
        return _selectedLanguage.Get_UNDO_ACTIONS_CLEARED_info(p0);
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_HEADER_title()
    {
        return _selectedLanguage.Get_PROPS_HEADER_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_NO_LIMIT_ON_ELAPSED()
    {
        // Long names are forwarded verbatim; the wrapper adds no prefix or key lookup, so the name
        // itself is the only link between this member and the text returned.
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_NO_LIMIT_ON_ELAPSED();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_ENABLE_NETWORK_title()
    {
        return _selectedLanguage.Get_SETTINGS_NETWORK_ENABLE_NETWORK_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_PIXEL_label()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_BITRATE_PIXEL_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description()
    {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button()
    {
        return _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DEFAULT()
    {
        // Even a short, general-purpose name goes through the same path: the field is read, one
        // call is made, and its result is returned.
        return _selectedLanguage.Get_GLOBAL_DEFAULT();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info()
    {
        return _selectedLanguage.Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CROSS_HATCH_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_CROSS_HATCH_name();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_IMAGE_DURATION_title()
    {
        return _selectedLanguage.Get_SETTINGS_IMPORT_IMAGE_DURATION_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title()
    {
        // Error-related strings are fetched the same way as ordinary labels; this method does not
        // raise or log anything itself, it only returns text.
        return _selectedLanguage.Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CREATING_title()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_CREATING_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE()
    {
        return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_RECORD_tooltip()
    {
        return _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_RECORD_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_description()
    {
        // The method returns a plain string; any markup or line breaks in that string come from
        // the callee and are not interpreted here.
        return _selectedLanguage.Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_description();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title()
    {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_SKIP_FORWARD_15_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_SKIP_FORWARD_15_tooltip();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(object p0)
    {
        // Passing a boxed number or any other object as p0 works the same as passing a string,
        // since the parameter type places no restriction on the argument.
        return _selectedLanguage.Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(p0);
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_MOTION_STYLE_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_MOTION_STYLE_name();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title();
    }

    [CodeDom("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_RELEASE_NOTES_label()
    {
        // This last wrapper ends the partial declaration. Further members of the same class can
        // live in other partial declarations, which the compiler merges into one type with the
        // same _selectedLanguage field.
        return _selectedLanguage.Get_UPDATES_NEW_VERSION_RELEASE_NOTES_label();
    }
}
