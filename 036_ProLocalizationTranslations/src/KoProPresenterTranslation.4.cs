/*
 * Supplies fixed display text for an interface of translatable strings, one method per entry. Most
 * methods return a constant literal written mostly as Unicode escapes. The rest build an
 * interpolated string around their object arguments. No method here reads or writes a field, so
 * results depend only on the arguments and calls may come in any order. The class is partial, so
 * more members of the same type are declared in other parts under this namespace.
 */
namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The literal holds two paragraphs joined by \r\n\r\n, a carriage-return and line-feed pair
    /// written twice, which leaves one blank line between them. A consumer that splits lines on \n
    /// alone keeps a trailing \r on each line before a break.
    /// </summary>
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message() => "\uD604\uC7AC \uADC0\uD558\uC758 \uACC4\uC815\uC5D0\uB294 \uD074\uB77C\uC6B0\uB4DC \uC791\uC5C5 \uACF5\uAC04\uC774 \uD3EC\uD568\uB418\uC5B4 \uC788\uC9C0 \uC54A\uC2B5\uB2C8\uB2E4. \uC561\uC138\uC2A4\uD558\uB824\uBA74 \u2018\uACC4\uC815 \uC124\uC815\u2019\uC5D0\uC11C \uACC4\uC815\uC744 \uC5C5\uB370\uC774\uD2B8\uD558\uAC70\uB098 \uB85C\uCEEC \uC0AC\uBCF8\uC73C\uB85C \uC5F4\uC5B4 \uC8FC\uC138\uC694.\r\n\r\n\uB85C\uCEEC \uC0AC\uBCF8\uC740 \uBCC0\uACBD \uC0AC\uD56D\uC744 \uB3D9\uAE30\uD654\uD558\uC9C0 \uC54A\uC2B5\uB2C8\uB2E4. \uC870\uC9C1\uC758 \uD074\uB77C\uC6B0\uB4DC \uC791\uC5C5 \uACF5\uAC04\uC5D0\uB294 \uC601\uD5A5\uC744 \uBBF8\uCE58\uC9C0 \uC54A\uC2B5\uB2C8\uB2E4.";

    public string Get_RECORDING_WINDOW_FRAMERATE_30FPS_title() => "30fps";

    /// <summary>
    /// The literal ends in an ellipsis character typed directly into the source rather than escaped
    /// like the rest. The source file must be read in a Unicode encoding for this method to return
    /// the same text.
    /// </summary>
    public string Get_PROINTELLIGENCE_SEE_PLANS_button() => "\uACC4\uD68D\uB3C4 \uBCF4\uAE30…";

    /// <summary>
    /// A parameterless method returning a string literal hands back the same interned string
    /// instance on every call. Comparing results by reference therefore works here, though not for
    /// the interpolated methods, which build a new string per call.
    /// </summary>
    public string Get_PROINTELLIGENCE_PROPOSAL_FAILED_status() => "\uBCC0\uACBD \uC0AC\uD56D\uC744 \uC801\uC6A9\uD560 \uC218 \uC5C6\uC5C8\uC2B5\uB2C8\uB2E4";

    public string Get_UNDO_AUDIENCE_LOOK_SET_MASK() => "\uB9C8\uC2A4\uD06C \uC124\uC815";

    public string Get_MAIN_MENU_SCREEN_LOOKS_title() => "\uC678\uD615";

    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label() => "\uC778\uD3EC\uC778\uD2B8";

    public string Get_GRAPHIC_FILL_VIDEO_INPUT_title() => "\uBE44\uB514\uC624 \uC785\uB825";

    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title() => "\uBBF8\uB514\uC5B4 \uC7AC\uC0DD\uBAA9\uB85D \uC120\uD0DD";

    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info() => "\uC774 \uB2E8\uCD95\uD0A4\uB294 \uB2E4\uB978 \uD050\uC758 \uB2E8\uCD95\uD0A4\uC640 \uCDA9\uB3CC\uD569\uB2C8\uB2E4. \uB2E8\uCD95\uD0A4 \uD560\uB2F9\uC744 \uAD50\uCCB4\uD558\uC2DC\uACA0\uC2B5\uB2C8\uAE4C?";

    public string Get_EDITOR_MENU_ALIGN_BOTTOM_title() => "\uD558\uB2E8 \uC815\uB82C";

    /// <summary>
    /// Interpolation formats p0 through its ToString with the current culture, and a null p0
    /// becomes an empty string. For example, p0 = "Arial" yields the fixed prefix, a colon and a
    /// space, then "Arial". Null yields the prefix ending in ": ".
    /// </summary>
    public string Get_SYNCED_FONTS_NOT_SHARED_label(object p0) => $"\uACF5\uC720\uB418\uC9C0 \uC54A\uC740 \uAE00\uAF34: {p0}";

    public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description() => "\uADC0 \uAD50\uD68C\uC5D0\uC11C \uC774\uBBF8 \uBE44\uC6A9\uC744 \uC9C0\uBD88\uD558\uACE0 \uC788\uB294 \u2018The Amazing\u2019 \uCEE4\uB9AC\uD058\uB7FC\uC744 \uC774\uC81C ProPresenter\uB85C \uBC14\uB85C \uAC00\uC838\uC62C \uC218 \uC788\uC2B5\uB2C8\uB2E4. APlay \uACC4\uC815\uC744 \uC5F0\uACB0\uD558\uACE0 \uC7AC\uC0DD \uBAA9\uB85D\uC744 \uC120\uD0DD\uD558\uAE30\uB9CC \uD558\uBA74, \uB3D9\uC601\uC0C1 \uBC0F \uC624\uB514\uC624 \uC2A4\uD2B8\uB9AC\uBC0D\uACFC \uADF8\uB798\uD53D\uC774 \uCEF4\uD4E8\uD130\uC5D0 \uC800\uC7A5\uB41C \uC0C1\uD0DC\uB85C \uBC14\uB85C \uC2E4\uD589\uD560 \uC218 \uC788\uB3C4\uB85D \uAC00\uC838\uC62C \uC218 \uC788\uC2B5\uB2C8\uB2E4.";

    public string Get_UPDATES_DOWNGRADE_ALERT_message() => "\uC774\uC804 \uBC84\uC804\uC744 \uC124\uCE58\uD558\uBA74 \uB370\uC774\uD130\uB97C \uC783\uC744 \uC218 \uC788\uC2B5\uB2C8\uB2E4. \uACC4\uC18D\uD558\uC2DC\uACA0\uC2B5\uB2C8\uAE4C?";

    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message() => "\uBAA8\uB4E0 \uAC83\uC774 \uC815\uC0C1\uC801\uC73C\uB85C \uC5C5\uADF8\uB808\uC774\uB4DC\uB418\uC5C8\uC73C\uBA70, \uC791\uC5C5 \uACF5\uAC04\uC744 \uC5F4 \uC900\uBE44\uAC00 \uB418\uC5C8\uC2B5\uB2C8\uB2E4.";

    public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title() => "\uC7AC\uC0DD \uBAA9\uB85D";

    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title() => "\uC0C8 \uD50C\uB808\uC774\uC2A4\uD640\uB354 \uCD9C\uB825";

    public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title() => "S";

    public string Get_MEDIA_TRIGGER_LAYER_FILL_title() => "\uCC44\uC6B0\uAE30";

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title() => "\uC5C6\uC74C";

    /// <summary>
    /// The frame rate and bitrate in this label are literal text only. No code here derives them
    /// from a setting, so a different encoding choice needs its own literal.
    /// </summary>
    public string Get_RECORDING_WINDOW_ENCODING_720P3010_title() => "720p30 (10Mbps)";

    /// <summary>
    /// Like the first method in this class, this message separates its two paragraphs with a
    /// doubled \r\n pair. Any change to paragraph breaks has to keep the same escape form for the
    /// output to stay consistent between the two.
    /// </summary>
    public string Get_UPDATES_OFFER_BETA_UPDATES_info() => "\uD604\uC7AC \uBCA0\uD0C0 \uBE4C\uB4DC\uB97C \uC2E4\uD589 \uC911\uC774\uC9C0\uB9CC \u2018\uBCA0\uD0C0 \uC5C5\uB370\uC774\uD2B8\u2019 \uAE30\uB2A5\uC774 \uAEBC\uC838 \uC788\uC5B4, ProPresenter\uC5D0\uC11C \uB2E4\uC74C \uBCA0\uD0C0 \uBC84\uC804\uC774 \uC900\uBE44\uB418\uBA74 \uC54C\uB824\uC8FC\uC9C0 \uC54A\uC2B5\uB2C8\uB2E4. \uC774 \uAE30\uB2A5\uC744 \uCF1C\uB450\uBA74 \uBCA0\uD0C0 \uBC84\uC804\uC774 \uC900\uBE44\uB418\uB294 \uC989\uC2DC \uC54C\uB9BC\uC744 \uBC1B\uAC8C \uB429\uB2C8\uB2E4.\r\n\r\n\u2018\uC124\uC815\u2019 > \u2018\uC5C5\uB370\uC774\uD2B8\u2019\uC5D0\uC11C \uC5B8\uC81C\uB4E0\uC9C0 \uC774 \uC124\uC815\uC744 \uBCC0\uACBD\uD560 \uC218 \uC788\uC2B5\uB2C8\uB2E4.";

    public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL() => "\uBBF8\uB514\uC5B4 \uCC44\uC6B0\uAE30 \uC124\uC815";

    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label() => "\uB77C\uC774\uBE0C\uB7EC\uB9AC \uAC00\uC838\uC624\uAE30";

    public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt() => "\uB124\uD2B8\uC6CC\uD06C \uC774\uB984";

    public string Get_BLEND_GRID_TEST_PATTERN_title() => "\uD63C\uD569 \uADF8\uB9AC\uB4DC";

    public string Get_AUDIENCE_LOOKS_PROPS_label() => "\uD504\uB86D\uC2A4";

    public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title() => "\uC785\uB825 \uC124\uC815\uC774 \uC5C6\uC2B5\uB2C8\uB2E4.";

    /// <summary>
    /// The trailing colon is part of the returned text, so a call site that appends its own colon
    /// shows two.
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label() => "\uD63C\uD569:";

    public string Get_NEW_FEATURE_CLOUD_title() => "\uD074\uB77C\uC6B0\uB4DC";

    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title() => "\uC790\uB3D9 \uCC44\uC6B0\uAE30";

    public string Get_USER_FEEDBACK_NOT_SUBMITTED_label() => "\uD53C\uB4DC\uBC31\uC774 \uC81C\uCD9C\uB418\uC9C0 \uC54A\uC558\uC2B5\uB2C8\uB2E4. \uC624\uB958\uB97C \uC218\uC815\uD574 \uC8FC\uC138\uC694.";

    public string Get_MIGRATION_WINDOW_LIBRARY_title() => "\uB77C\uC774\uBE0C\uB7EC\uB9AC";

    public string Get_UNDO_RALVAVIA_SET_AUTHOR() => "\uC800\uC790 \uC124\uC815";

    public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message() => "RTMP \uB610\uB294 HLS \uC2A4\uD2B8\uB9AC\uBC0D\uC744 \uC0AC\uC6A9\uD558\uB824\uBA74 H.264 \uB610\uB294 H.265 \uCF54\uB371\uC774 \uC124\uCE58\uB418\uC5B4 \uC788\uC5B4\uC57C \uD569\uB2C8\uB2E4. \uCF54\uB371 \uC124\uCE58\uC5D0 \uBB38\uC81C\uAC00 \uC788\uB294 \uACBD\uC6B0 \uACE0\uAC1D \uC9C0\uC6D0\uD300\uC5D0 \uBB38\uC758\uD574 \uC8FC\uC2ED\uC2DC\uC624.";

    public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title() => "SDI \u0026 NDI";

    public string Get_TRANSITIONS_CLEAR_label() => "\uC9C0\uC6C0";

    public string Get_MAIN_MENU_CALENDAR_MENU_title() => "\uCE98\uB9B0\uB354";

    public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message() => "\uD30C\uC77C\uBA85\uC740 \uACF5\uBC31\uC774\uB098 \uB9C8\uCE68\uD45C\uB85C \uB05D\uB0A0 \uC218 \uC5C6\uC2B5\uB2C8\uB2E4.";

    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE() => "\uCEA1\uCC98 \uD14D\uC2A4\uD2B8 \uC720\uD615 \uC124\uC815";

    /// <summary>
    /// The single argument is placed between escaped double quotes inside the text. For p0 =
    /// "Shift", the result contains "Shift" in quotes followed by the fixed remainder. Exactly one
    /// value is inserted, whatever the method name suggests about number.
    /// </summary>
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0) => $"\uC218\uC2DD\uC5B4 \"{p0}\"\uC774(\uAC00) \uB300\uCCB4 \uBA54\uB274\uB85C \uC608\uC57D\uB429\uB2C8\uB2E4";

    public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title() => "\uC774\uC804 \uBC84\uC804 \uB2E4\uC6B4\uB85C\uB4DC";

    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message() => "\uD074\uB77C\uC6B0\uB4DC \uBCC0\uD658 \uD6C4, \uAD00\uB9AC\uB418\uC9C0 \uC54A\uB294 \uBBF8\uB514\uC5B4\uB294 \uAD00\uB9AC\uB418\uB294 \uBBF8\uB514\uC5B4\uB85C \uC791\uC5C5 \uACF5\uAC04\uC5D0 \uBCF5\uC0AC\uB418\uBBC0\uB85C, \uC6D0\uBCF8 \uD30C\uC77C \uACBD\uB85C\uB97C \uC218\uC815\uD558\uB354\uB77C\uB3C4 \uD30C\uC77C\uC774 \uC0AC\uB77C\uC9C0\uC9C0 \uC54A\uC2B5\uB2C8\uB2E4. \uBCF5\uC0AC\uAC00 \uC644\uB8CC\uB420 \uB54C\uAE4C\uC9C0 \uC6D0\uBCF8 \uD30C\uC77C\uC744 \uC6D0\uB798 \uC704\uCE58\uC5D0 \uADF8\uB300\uB85C \uB450\uC2ED\uC2DC\uC624. \uBCF5\uC0AC\uD560 \uC218 \uC5C6\uB294 \uD30C\uC77C\uC740 \uC804\uC1A1\uC5D0 \uC2E4\uD328\uD55C \uBBF8\uB514\uC5B4 \uBAA9\uB85D\uC5D0 \uD45C\uC2DC\uB429\uB2C8\uB2E4. \uC774\uB85C \uC778\uD574 \uD544\uC694\uD55C \uD074\uB77C\uC6B0\uB4DC \uC2A4\uD1A0\uB9AC\uC9C0 \uB4F1\uAE09\uC5D0 \uC601\uD5A5\uC744 \uBBF8\uCE60 \uC218 \uC788\uC73C\uBA70, \uC774 \uACBD\uC6B0 \uB2F9\uC0AC\uC5D0\uC11C \uC790\uB3D9\uC73C\uB85C \uC801\uC808\uD55C \uC694\uAE08\uC81C\uB85C \uC5C5\uADF8\uB808\uC774\uB4DC\uD574 \uB4DC\uB9BD\uB2C8\uB2E4. \uC694\uAE08\uC774 \uBD80\uACFC\uB418\uAE30 \uC804\uC5D0\uB294 \uD56D\uC0C1 \uC0AC\uC804 \uC548\uB0B4\uAC00 \uC81C\uACF5\uB429\uB2C8\uB2E4.";

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label() => "\uC791\uC5C5";

    public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title() => "\uBC30\uACBD";

    public string Get_UNIFIED_ONBOARDING_FUN_LINE_11() => "\uBBF8\uB514\uC5B4 \uBE48\uC5D0 \uCEE4\uD53C\uB97C \uB123\uC5B4\uC8FC\uB294 \uAC83\u2026";

    public string Get_UNDO_EFFECTS_REPLACE() => "\uD6A8\uACFC \uAD50\uCCB4";

    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message() => "\uAE30\uC874 \uC791\uC5C5 \uACF5\uAC04\uC744 \uAC00\uC838\uC62C \uC218 \uC5C6\uC2B5\uB2C8\uB2E4. \uC18C\uC2A4 \uD3F4\uB354\uB294 \uBCC0\uACBD\uB418\uC9C0 \uC54A\uC558\uC2B5\uB2C8\uB2E4.";

    /// <summary>
    /// Two arguments land inside the parentheses of two bracket-parenthesis pairs: p0 in the first
    /// and p1 in the second. Swapping them at a call site swaps which bracketed text each value
    /// follows, and nothing here detects it. The text before the pairs, including the organisation
    /// name, is fixed in the literal.
    /// </summary>
    public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1) => $"Brightwave Media\uC740 [\uAC1C\uC778\uC815\uBCF4 \uBCF4\uD638\uC815\uCC45]({p0}) \uBC0F [\uC11C\uBE44\uC2A4 \uC57D\uAD00]({p1})\uC5D0 \uB530\uB77C \uC0AC\uC6A9\uC790 \uBC0F \uC2DC\uC2A4\uD15C \uB370\uC774\uD130\uB97C \uC0AC\uC6A9\uD558\uC5EC \uC0AC\uC6A9\uC790\uC758 \uD53C\uB4DC\uBC31\uC744 \uC774\uD574\uD558\uACE0 \uC11C\uBE44\uC2A4\uB97C \uAC1C\uC120\uD560 \uC218 \uC788\uC2B5\uB2C8\uB2E4.";

    public string Get_RESI_STREAM_STATUS_STOP_CHECK_title() => "\uAC80\uC0AC \uC815\uC9C0";

    public string Get_RECORDING_WINDOW_BITRATE_MBPS_label() => "Mbps";

    public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND() => "Resi \uC778\uCF54\uB354\uB97C \uCC3E\uC744 \uC218 \uC5C6\uC2B5\uB2C8\uB2E4";

    /// <summary>
    /// The literal ends in three ASCII periods rather than the single ellipsis character used
    /// earlier in the class. The two forms differ in character count and in how text measurement
    /// treats them. The same holds for the other entries that end in "...".
    /// </summary>
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title() => "\uD14D\uC2A4\uD2B8 \uBBF8\uB9AC \uBCF4\uAE30...";

    /// <summary>
    /// p0 closes the sentence after a colon and a space. A null p0 leaves the message ending in ":
    /// " with nothing after it, because interpolation turns null into an empty string.
    /// </summary>
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0) => $"\uB2E4\uC74C\uC5D0 \uC774\uBBF8\uC9C0 \uC2AC\uB77C\uC774\uB4DC \uC694\uC18C\uB97C \uC800\uC7A5\uD560 \uC218 \uC5C6\uC74C: {p0}";

    public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title() => "\uAE30\uC6B8\uC774\uAE30";

    /// <summary>
    /// The method takes no count, so it returns the same text however many items are involved. Any
    /// choice between a singular and a plural entry has to be made by the caller picking which
    /// method to call.
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_MOVE_plural() => "\uD050 \uC774\uB3D9";

    public string Get_STICKERS_WINDOW_title() => "\uC2A4\uD2F0\uCEE4";

    public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title() => "\uC778\uCF54\uB354 \uC124\uC815 \uAC80\uC99D \uC911...";

    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT() => "\uC624\uB514\uC624 \uCE74\uC6B4\uD2B8\uB2E4\uC6B4 \uD3EC\uB9F7 \uC124\uC815";

    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title() => "\uCEE4\uC2A4\uD140 \uD06C\uAE30...";

    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title() => "\uBC18\uBCF5 \uC774\uBCA4\uD2B8 \uBCC0\uACBD";

    public string Get_TRANSITIONS_DIGITAL_PIXELS_name() => "\uB514\uC9C0\uD138 \uD53D\uC140";

    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label() => "\uAC00\uC838\uC624\uAE30\uC5D0 \uC2E4\uD328\uD588\uC2B5\uB2C8\uB2E4.";

    public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button() => "\uB85C\uADF8\uC544\uC6C3";

    public string Get_IMPORT_TEXT_PRESENTATION_label() => "\uD504\uB808\uC820\uD14C\uC774\uC158";

    public string Get_AUDIENCE_LOOKS_SLIDE_label() => "\uC2AC\uB77C\uC774\uB4DC";

    public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title() => "\uC0C8 \uC2AC\uB77C\uC774\uB4DC";

    /// <summary>
    /// Same as the other plural-named entries: a fixed literal with no count parameter, returned
    /// identically for one item or many.
    /// </summary>
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural() => "\uB9C8\uCEE4 \uC791\uC5C5 \uC81C\uAC70";

    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title() => "\uCC44\uB3C4";

    /// <summary>
    /// The protocol name and version number are embedded in the literal, not passed in. Showing a
    /// different version therefore needs a different string rather than an argument.
    /// </summary>
    public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label() => "Art-Net 3 \uC804\uC6A9";

    public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info() => "PowerPoint \uBB38\uC11C\uB97C \uAC00\uC838\uC624\uAE30\uD558\uB824\uBA74 PowerPoint\uAC00 \uD544\uC694\uD569\uB2C8\uB2E4";

    /// <summary>
    /// The whole value is plain ASCII with no escapes, so this entry does not change with the
    /// escaped wording used elsewhere in the class.
    /// </summary>
    public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name() => "ProPresenter";

    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD() => "\uC815\uB82C \uCD94\uAC00";

    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description() => "\uC6CC\uD06C\uC2A4\uD398\uC774\uC2A4\uB97C \uD074\uB77C\uC6B0\uB4DC\uB85C \uBCC0\uD658\uD558\uB824\uBA74 \uB124\uD2B8\uC6CC\uD06C \uC5F0\uACB0\uC774 \uD544\uC694\uD569\uB2C8\uB2E4.";

    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title() => "\uAD6C\uC5B4";

    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title() => "\uC7AC\uC0DD\uBAA9\uB85D";

    public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name() => "\uC7AC\uC0DD \uBAA9\uB85D \uD15C\uD50C\uB9BF";

    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title() => "\uD074\uB77C\uC6B0\uB4DC\uB85C \uBCC0\uD658\uD560 \uC218 \uC5C6\uC74C";

    public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR() => "\uD654\uBA74 \uBC30\uACBD \uC0C9\uC0C1 \uD65C\uC131\uD654";

    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label() => "\uBE44\uB514\uC624 \uC785\uB825 \uCD94\uAC00";

    public string Get_TRANSITIONS_TEXT_ANIMATIONS_label() => "\uD14D\uC2A4\uD2B8 \uC560\uB2C8\uBA54\uC774\uC158";

    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title() => "\uC2DC\uAC04";

    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS() => "\uC694\uC18C \uACBD\uACC4\uC5D0 \uD14D\uC2A4\uD2B8 \uADF8\uB77C\uB514\uC5B8\uD2B8 \uAC15\uB3C4 \uC124\uC815";

    public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message() => "\uC791\uC5C5 \uACF5\uAC04 \uC5C5\uB370\uC774\uD2B8";

    public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT() => "\uB178\uD2B8 \uD3EC\uB9F7 \uC720\uC9C0";

    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title() => "\uD14D\uC2A4\uD2B8 \uAC1C\uCCB4\uB97C ProPresenter \uC2AC\uB77C\uC774\uB4DC \uC694\uC18C\uB85C \uAC00\uC838\uC624\uAE30";

    public string Get_UNDO_SET_MACRO_ICON_title() => "\uB9E4\uD06C\uB85C \uC544\uC774\uCF58 \uBCC0\uACBD";

    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title() => "\uAC1C\uCCB4 \uAC00\uC7A5\uC790\uB9AC \uAC00\uC774\uB4DC \uD45C\uC2DC";

    public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title() => "\uC7AC\uC0DD \uB9C8\uCEE4 \uC2DC\uAC04";

    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message() => "\uD65C\uC131\uD654 \uCF54\uB4DC \uB9CC\uB8CC\uB428";

    public string Get_TIMECODE_POPUP_DEVICE_label() => "\uAE30\uAE30";

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label() => "\uC120\uD0DD\uB41C \uD30C\uC77C \uC5C6\uC74C";

    /// <summary>
    /// The numeric range written in this text is wording only. Nothing in this method checks or
    /// enforces it against any actual index.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description() => "\uC778\uB371\uC2A4 1-255\uC758 \uD0C0\uC774\uBA38 \uC2DC\uC791";

    public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title() => "\uAC70\uC808";

    public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title() => "\uC0D8\uD50C \uCF58\uD150\uCE20 \uB2E4\uC6B4\uB85C\uB4DC";

    /// <summary>
    /// As with the blend label above, the colon is already part of the text, so callers should not
    /// add another.
    /// </summary>
    public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label() => "\uBE44\uB514\uC624 \uBE44\uD2B8\uB808\uC774\uD2B8:";

    /// <summary>
    /// This long message and the others like it contain no line-break escapes. Wrapping is left
    /// entirely to whatever displays the string.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message() => "\uD074\uB77C\uC6B0\uB4DC\uB85C \uC774\uB3D9\uD558\uB824\uBA74 \uC720\uD6A8\uD55C \uAD6C\uB3C5 \uACC4\uC815\uC73C\uB85C \uB85C\uADF8\uC778\uD574\uC57C \uD569\uB2C8\uB2E4. \uC5C5\uADF8\uB808\uC774\uB4DC\uB41C \uC791\uC5C5 \uACF5\uAC04\uC740 \uBC14\uB85C \uC0AC\uC6A9\uD560 \uC218 \uC788\uC73C\uBA70, \uC5B8\uC81C\uB4E0\uC9C0 \uD074\uB77C\uC6B0\uB4DC\uB85C \uC774\uB3D9\uD560 \uC218 \uC788\uC2B5\uB2C8\uB2E4.";

    public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label() => "\uD654\uBA74 \uC2DD\uBCC4";

    public string Get_IMPORT_TEXT_title() => "\uAC00\uC838\uC624\uAE30";

    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title() => "\uBBF8\uB9AC \uBCF4\uAE30";

    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message() => "\uB0B4\uBD80 \uC624\uB958";

    public string Get_EDITOR_MENU_ALIGN_title() => "\uC815\uB82C";

    public string Get_MAIN_MENU_VIEW_STAGE_title() => "\uC2A4\uD14C\uC774\uC9C0";

    public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder() => "\uB9C8\uC2A4\uD06C \uC774\uB984";

    public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle() => "\uC774 \uC791\uC5C5 \uACF5\uAC04\uC758 \uBBF8\uB514\uC5B4\uAC00 \uD074\uB77C\uC6B0\uB4DC\uC5D0 \uC800\uC7A5\uB41C \uD6C4, \uC774 \uCEF4\uD4E8\uD130\uC5D0\uC11C \uD574\uB2F9 \uBBF8\uB514\uC5B4\uB97C \uC5B4\uB5BB\uAC8C \uCC98\uB9AC\uD560\uC9C0 \uC120\uD0DD\uD558\uC138\uC694. \uC378\uB124\uC77C\uC740 \uD56D\uC0C1 \uC774 \uCEF4\uD4E8\uD130\uC5D0 \uB0A8\uC544 \uC788\uC2B5\uB2C8\uB2E4.";

    public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title() => "\uD14C\uC2A4\uD2B8 \uD328\uD134...";

    public string Get_UNDO_DATA_LINK_FILL_TYPE() => "\uCC44\uC6B0\uAE30 \uB9C1\uD06C \uC720\uD615 \uC124\uC815";

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip() => "\uC218\uD3C9\uC73C\uB85C \uB4A4\uC9D1\uAE30";

    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title() => "\uC2AC\uB77C\uC774\uB4DC \uD3B8\uC9D1";

    public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title() => "\uAC00\uC6B4\uB370";

    /// <summary>
    /// The output order is fixed: p0 first, then connecting text, then p1, then closing text. For
    /// p0 = "A" and p1 = "B", the result is "A", the connecting text, "B", and the trailing text.
    /// Both values go through ToString, and null becomes empty, which leaves the fixed text with a
    /// gap where the value would be.
    /// </summary>
    public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1) => $"{p0}\uC744/\uB97C {p1}\uC5D0 \uC801\uC6A9 \uC911";

    public string Get_EDITOR_MENU_ALIGN_RIGHT_title() => "\uC624\uB978\uCABD \uC815\uB82C";

    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE() => "\uC8FC\uC0AC\uC728 \uBCC0\uACBD";

    /// <summary>
    /// Like every parameterless member in this part, this returns a compile-time literal. The text
    /// cannot vary with the frame or state it describes, and any such value has to be shown
    /// separately by the caller.
    /// </summary>
    public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title() => "\uD604\uC7AC \uD504\uB808\uC784\uC73C\uB85C \uC124\uC815";
}
