/*
 * Supplies Korean display text for the application's interface. There is one method per message
 * key, and the key appears only in that method's XML summary. Most methods take no arguments and
 * return a fixed string literal. The others pass their arguments into string.Format, which uses
 * the current culture and writes a null argument as an empty string. The methods share no fields
 * or state and need no call order, so each can be edited or called on its own.
 */
namespace Pro.Localization.Translations
{
    /// <summary>
    /// Korean (Republic of Korea) translations for ProPresenter
    /// </summary>
    public partial class KoProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title
        /// </summary>
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title()
        {
            // Returns the same literal on every call with nothing cached or computed, so editing
            // the text changes only what this one key displays.
            return "플러그인 인스톨";
        }

        /// <summary>
        /// CONNECTED_APPS_EXPIRY_1_YEAR_title
        /// </summary>
        public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
        {
            // Fixed text with no count parameter, so it always reads as one year however the
            // expiry option is configured elsewhere.
            return "1년 후";
        }

        /// <summary>
        /// UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT
        /// </summary>
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
        {
            // Undo-action label; like the other undo strings here, it is a short noun-plus-verb
            // phrase with no placeholder for the object being changed.
            return "알파 출력 변경";
        }

        /// <summary>
        /// TRANSITIONS_SNOW_name
        /// </summary>
        public string Get_TRANSITIONS_SNOW_name()
        {
            return "눈";
        }

        /// <summary>
        /// EFFECT_PARAMETER_LIGHT_POSITION_name
        /// </summary>
        public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
        {
            return "조명 위치";
        }

        /// <summary>
        /// LEGACY_MIGRATION_START_FRESH_PROGRESS_label
        /// </summary>
        public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
        {
            // Ends with the single ellipsis character rather than three periods, so a text search
            // for "..." will not find this string although it matches 222 and 398.
            return "새 작업 공간 만들기…";
        }

        /// <summary>
        /// PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title
        /// </summary>
        public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
        {
            // Returns only the verb, with no object named, so the surrounding menu must make clear
            // what is being cleared.
            return "지움";
        }

        /// <summary>
        /// GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info
        /// </summary>
        public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
        {
            return string.Format("{0}은(는) 유효하지 않은 IP 주소입니다. 유효한 IP 주소를 입력하세요.", p0);
        }

        /// <summary>
        /// WELCOME_WINDOW_MIGRATE_MEDIA_label
        /// </summary>
        public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
        {
            // Fixed label with no placeholder; it names the destination bin and does not count
            // migrated items.
            return "미디어 빈";
        }

        /// <summary>
        /// UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION
        /// </summary>
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
        {
            return "페이드아웃 지속 시간 설정";
        }

        /// <summary>
        /// TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip
        /// </summary>
        public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip()
        {
            return "화면 미리 보기 객체 삽입";
        }

        /// <summary>
        /// NEW_PRESENTATION_THEME_label
        /// </summary>
        public string Get_NEW_PRESENTATION_THEME_label()
        {
            // The trailing colon is part of the literal, so a caller that adds its own colon would
            // show two.
            return "테마:";
        }

        /// <summary>
        /// SONGSELECT_ERROR_INVALID_AUTHORIZATION
        /// </summary>
        public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION()
        {
            // The application name is written into the literal as Latin text rather than taken
            // from a parameter, so renaming it means editing this string.
            return "인증이 더 이상 유효하지 않습니다. ProPresenter의 설정에서 로그인하세요.";
        }

        /// <summary>
        /// SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description
        /// </summary>
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
        {
            // Description text for a device mapping; it differs from the plain verb at 62 because
            // it names the layer being cleared.
            return "슬라이드 레이어 지움";
        }

        /// <summary>
        /// SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title
        /// </summary>
        public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title()
        {
            return "타이머 재설정";
        }

        /// <summary>
        /// COMMUNICATION_DEVICE_STALKER_title
        /// </summary>
        public string Get_COMMUNICATION_DEVICE_STALKER_title()
        {
            // Device name transliterated into Hangul rather than translated, the same treatment as
            // 566.
            return "스토커";
        }

        /// <summary>
        /// SETTINGS_MULTITRACKS_USER_title
        /// </summary>
        public string Get_SETTINGS_MULTITRACKS_USER_title()
        {
            return "사용자";
        }

        /// <summary>
        /// BIBLE_SETTINGS_BIBLES_TAB_title
        /// </summary>
        public string Get_BIBLE_SETTINGS_BIBLES_TAB_title()
        {
            // Single-word tab title; it shares no text with other Bible-related keys, so each must
            // be kept consistent by hand.
            return "성경";
        }

        /// <summary>
        /// TRANSITIONS_SQUARE_WIPE_name
        /// </summary>
        public string Get_TRANSITIONS_SQUARE_WIPE_name()
        {
            return "사각형 지우기";
        }

        /// <summary>
        /// GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW
        /// </summary>
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW()
        {
            // Returns a one-word Korean term for this video input type rather than the Latin
            // technical name kept at 502.
            return "직접";
        }

        /// <summary>
        /// TOOLBAR_EDITOR_CURRENT_SLIDE_label
        /// </summary>
        public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
        {
            return "현재 슬라이드";
        }

        /// <summary>
        /// PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message
        /// </summary>
        public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
        {
            return "다운로드가 완료되기 전에 작업 공간이나 해당 라이브러리가 변경되었습니다. 다시 다운로드해 보세요.";
        }

        /// <summary>
        /// LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS
        /// </summary>
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
        {
            // The "kind: 전체" shape matches 470, so both migration-shortfall strings should keep
            // the same colon-and-word pattern when either is edited.
            return "미디어 재생 목록: 전체";
        }

        /// <summary>
        /// TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title
        /// </summary>
        public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0)
        {
            // The channel value goes through string.Format. For example, p0 = 3 (an int) gives "채널
            // 3", and a null p0 gives "채널 " with the trailing space kept.
            return string.Format("채널 {0}", p0);
        }

        /// <summary>
        /// PLAYBACK_MARKER_DATA_LINK_TYPE_NAME
        /// </summary>
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
        {
            // Label for one of the data-link match types; it is a fixed phrase with no argument
            // for the name being matched.
            return "이름별 일치";
        }

        /// <summary>
        /// FILE_CONFLICT_NEW_VERSION_title
        /// </summary>
        public string Get_FILE_CONFLICT_NEW_VERSION_title()
        {
            return "새 버전";
        }

        /// <summary>
        /// PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title
        /// </summary>
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title()
        {
            // Ends with three periods, in contrast with the single ellipsis character at 54 and
            // 838.
            return "미디어 작업 추가...";
        }

        /// <summary>
        /// UNDO_PLAYLIST_ADD_plural
        /// </summary>
        public string Get_UNDO_PLAYLIST_ADD_plural()
        {
            // Returned by the plural-variant key, but Korean needs no plural ending, so the text
            // reads as a general add action.
            return "재생목록 추가";
        }

        /// <summary>
        /// SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message
        /// </summary>
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
        {
            // The service name is written as a Latin literal inside the Korean sentence, with no
            // parameter, so it is not localized or substituted.
            return "VelreRel 세션이 만료되었습니다. 다시 로그인해 주세요.";
        }

        /// <summary>
        /// CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description
        /// </summary>
        public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description()
        {
            // The whole explanation is one literal of several sentences with no embedded line
            // breaks, so any wrapping is left to whatever displays the returned string.
            return "스마트 재생 목록은 클라우드 작업 공간에 남아 있지만, 해당 폴더는 그렇지 않습니다. 각 컴퓨터는 자체 폴더를 지정하며, 그 안에 있는 미디어는 업로드되지 않습니다. 다른 곳에서 사용하는 스마트 재생 목록의 미디어와 기타 관리되지 않는 미디어는 클라우드 변환 후 관리 대상 미디어로 작업 공간에 복사됩니다. 복사가 완료될 때까지 원본 파일은 원래 위치에 그대로 두십시오.";
        }

        /// <summary>
        /// INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title
        /// </summary>
        public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title()
        {
            return "입력 제거";
        }

        /// <summary>
        /// CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title
        /// </summary>
        public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
        {
            // Fixed button title; because it is a separate key, it can diverge from the verb-first
            // wording used for imports at 686.
            return "가져오기 아이콘";
        }

        /// <summary>
        /// EDITOR_MASK_INSPECTOR_SIZE_title
        /// </summary>
        public string Get_EDITOR_MASK_INSPECTOR_SIZE_title()
        {
            return "크기";
        }

        /// <summary>
        /// PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title
        /// </summary>
        public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
        {
            // Fixed title; the text has no placeholder for a position or time.
            return "처음에 마커 추가";
        }

        /// <summary>
        /// CRASH_RECOVERY_title
        /// </summary>
        public string Get_CRASH_RECOVERY_title()
        {
            // Sentence-form title that embeds the application name as Latin text, as at 110 and
            // 742.
            return "ProPresenter가 예기치 않게 종료되었습니다.";
        }

        /// <summary>
        /// MACROS_TRIGGER_ON_STARTUP_tooltip
        /// </summary>
        public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip()
        {
            // Short tooltip that pairs with the longer warning at 414, which uses the same verb
            // for triggering at startup.
            return "시작 시 발동";
        }

        /// <summary>
        /// ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title
        /// </summary>
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
        {
            return "지속 시간";
        }

        /// <summary>
        /// MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title
        /// </summary>
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
        {
            // Single word used as one choice in a clean-up menu, so its meaning depends on the
            // menu title shown with it.
            return "경로";
        }

        /// <summary>
        /// REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title
        /// </summary>
        public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title()
        {
            return "나중에 알려줘";
        }

        /// <summary>
        /// SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title
        /// </summary>
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
        {
            // Transliterated rather than translated, which differs from the native-word choices
            // used for other option titles.
            return "커스텀";
        }

        /// <summary>
        /// SETTINGS_MEDIA_CLEANUP_BUTTON_title
        /// </summary>
        public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title()
        {
            return "미디어 정리";
        }

        /// <summary>
        /// EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label
        /// </summary>
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label()
        {
            // One-word value label; the text alone does not say what is vertical, so it relies on
            // the inspector around it.
            return "수직";
        }

        /// <summary>
        /// THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip
        /// </summary>
        public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip()
        {
            return "테마 편집";
        }

        /// <summary>
        /// UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE
        /// </summary>
        public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE()
        {
            // Undo label naming the fill-source action; like the other undo strings, it takes no
            // argument for the group.
            return "링크된 그룹 색상 채우기 소스 설정";
        }

        /// <summary>
        /// PLAYLIST_ACTION_MEDIA_PLAYLIST_title
        /// </summary>
        public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title()
        {
            return "미디어 재생목록";
        }

        /// <summary>
        /// AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label
        /// </summary>
        public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
        {
            // Fixed label with no channel number; numbered channel text instead comes from the
            // formatted method at 198.
            return "기기 채널";
        }

        /// <summary>
        /// EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip
        /// </summary>
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip()
        {
            // Tooltip text for a chooser button; the returned phrase describes selecting a new
            // chart.
            return "새 코드 차트 선택";
        }

        /// <summary>
        /// PLAYLIST_HEADER_DURATION_HOUR_title
        /// </summary>
        public string Get_PLAYLIST_HEADER_DURATION_HOUR_title()
        {
            // No hour count is passed in, so this always reads as exactly one hour.
            return "1시간";
        }

        /// <summary>
        /// ATTACH_FILE_HEADER_label
        /// </summary>
        public string Get_ATTACH_FILE_HEADER_label()
        {
            // Header label ending in three periods, matching 222 and 630.
            return "첨부 파일 추가...";
        }

        /// <summary>
        /// EDITOR_OUTLINE_STAGE_MASKS_label
        /// </summary>
        public string Get_EDITOR_OUTLINE_STAGE_MASKS_label()
        {
            return "마스크";
        }

        /// <summary>
        /// MACROS_TRIGGER_ON_STARTUP_WARNING_message
        /// </summary>
        public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message()
        {
            // Warning text stating a limit of one startup macro; the string only reports the rule,
            // and enforcing it is left to the caller.
            return "시작 시 발동할 매크로는 하나만 할당할 수 있습니다.";
        }

        /// <summary>
        /// ACTION_PALETTE_TIMER_CONFIGURATION_START_title
        /// </summary>
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title()
        {
            return "시작";
        }

        /// <summary>
        /// SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title
        /// </summary>
        public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title()
        {
            // Fixed title for a behavior setting, with no placeholder for the chosen behavior.
            return "다음 동작";
        }

        /// <summary>
        /// LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message
        /// </summary>
        public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0)
        {
            // The curly quotation marks around {0} are ordinary characters in the literal and need
            // no escaping, unlike the straight quotes at 494. For example, p0 = "Main" places
            // "Main" inside those marks, followed by the unchanged explanation.
            return string.Format("ProPresenter가 “{0}”로 전환되어 현재 해당 환경에서 실행 중이지만, 전환 과정 중 일부가 완료되지 않아 클라우드 작업 공간으로 변환되지 못했습니다. 따라서 여전히 로컬 작업 공간 상태로 남아 있습니다. 화면이 제대로 표시되지 않는 경우 ProPresenter를 다시 시작하십시오.", p0);
        }

        /// <summary>
        /// REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info
        /// </summary>
        public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info()
        {
            // Message with no placeholders, so it cannot name the organization or the Bible
            // involved.
            return "이 조직에는 이 성경에 사용할 수 있는 좌석이 없습니다.";
        }

        /// <summary>
        /// WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title
        /// </summary>
        public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
        {
            // Plain verb used as a button title.
            return "수락";
        }

        /// <summary>
        /// LIBRARY_PLAYLIST_NEW_HEADER_name
        /// </summary>
        public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name()
        {
            return "헤더";
        }

        /// <summary>
        /// LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS
        /// </summary>
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS()
        {
            // Same "kind: 전체" shape as 190.
            return "타이머: 전체";
        }

        /// <summary>
        /// SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message
        /// </summary>
        public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
        {
            return "자동으로 노래 사용을 보고하시겠습니까?";
        }

        /// <summary>
        /// GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title
        /// </summary>
        public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
        {
            // Fixed label that names the format setting but not the format itself.
            return "저작권 포맷";
        }

        /// <summary>
        /// WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title
        /// </summary>
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0)
        {
            // Backslash-escaped straight quotes wrap the workspace name. For example, p0 = "Main"
            // yields "\"Main\"가 로컬 작업 공간으로 열렸습니다." as "Main" in quotes, and a null p0 leaves the
            // quotes empty.
            return string.Format("\"{0}\"가 로컬 작업 공간으로 열렸습니다.", p0);
        }

        /// <summary>
        /// SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title
        /// </summary>
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
        {
            // Kept in Latin letters because it names a published HDR signal standard, which is
            // left untranslated.
            return "HDR - Rec. 2100 PQ";
        }

        /// <summary>
        /// CLOUDWORKSPACE_PUBLISH_WORKSPACE_title
        /// </summary>
        public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0)
        {
            // The space before 를 is part of the literal. For example, p0 = "Main" gives "Main 를
            // 클라우드에 업로드 중".
            return string.Format("{0} 를 클라우드에 업로드 중", p0);
        }

        /// <summary>
        /// SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title
        /// </summary>
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title()
        {
            // Tab title; the matching per-edge label at 638 also uses the word 가장자리.
            return "가장자리 혼합";
        }

        /// <summary>
        /// DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title
        /// </summary>
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title()
        {
            // One-word option that means any connection path is acceptable; the meaning comes from
            // the settings group shown with it.
            return "모두";
        }

        /// <summary>
        /// SETTINGS_NETWORK_AUTO_RESELECT_PORT_title
        /// </summary>
        public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
        {
            // Phrased as a full declarative sentence, unlike most other setting titles here, which
            // are noun phrases.
            return "실패 시 자동으로 새 포트를 선택합니다";
        }

        /// <summary>
        /// REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info
        /// </summary>
        public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info()
        {
            // Sits next to the message at 446, but is worded in terms of the license's remaining
            // copies rather than the organization's seats.
            return "이 라이선스로 이용할 수 있는 잔여 사본이 없습니다.";
        }

        /// <summary>
        /// EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title
        /// </summary>
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title()
        {
            // The cloud service name stays in Latin letters inside the Korean phrase.
            return "iCloud에서 다운로드";
        }

        /// <summary>
        /// GLOBAL_RESUME_BUTTON_title
        /// </summary>
        public string Get_GLOBAL_RESUME_BUTTON_title()
        {
            // Shared button title, so any change here affects every place that asks for this
            // global resume key.
            return "계속하기";
        }

        /// <summary>
        /// COMMUNICATION_DEVICE_SCOREBOT_title
        /// </summary>
        public string Get_COMMUNICATION_DEVICE_SCOREBOT_title()
        {
            // Transliterated device name, like 134.
            return "스코어봇";
        }

        /// <summary>
        /// USER_FEEDBACK_FIELD_REQUIRED_tooltip
        /// </summary>
        public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
        {
            // Tooltip that states the field is required; it has no placeholder for the field's
            // name.
            return "이 필드는 필수 입력 항목입니다.";
        }

        /// <summary>
        /// MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title
        /// </summary>
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title()
        {
            // Single-word button title.
            return "다운로드";
        }

        /// <summary>
        /// SCREEN_CONFIGURATION_CONFLICT_ALERT_title
        /// </summary>
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
        {
            // Alert title only; any detail about which output conflicts must come from another
            // string.
            return "출력이 이미 할당됨";
        }

        /// <summary>
        /// SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title
        /// </summary>
        public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
        {
            // Single word meaning minimum; the duration value and unit are shown by the settings
            // control, not by this string.
            return "최소";
        }

        /// <summary>
        /// TEXT_TICKER_SOURCE_TEXT_title
        /// </summary>
        public string Get_TEXT_TICKER_SOURCE_TEXT_title()
        {
            // Same text as 846, but each belongs to a separate key, so editing one does not change
            // the other.
            return "텍스트";
        }

        /// <summary>
        /// UNDO_EDITOR_TEXT_SET_LIGATURES
        /// </summary>
        public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES()
        {
            // Undo label for the ligature setting on text.
            return "합자 설정";
        }

        /// <summary>
        /// REGISTRATION_PAYMENT_FAILED_info
        /// </summary>
        public string Get_REGISTRATION_PAYMENT_FAILED_info()
        {
            // The two \r\n pairs place a blank line between the payment notice and the
            // cancellation note, written as carriage-return plus line-feed whatever the platform's
            // own newline is.
            return "ProPresenter 구독을 갱신하려고 했으나, 등록된 카드가 거부되었습니다. 서비스 이용에 차질이 생기지 않도록 즉시 결제 수단을 업데이트해 주세요.\r\n\r\n구독이 해지될 경우, 다시 구독 신청을 하셔야 합니다.";
        }

        /// <summary>
        /// ACTION_PALETTE_OPEN_DEVICES_title
        /// </summary>
        public string Get_ACTION_PALETTE_OPEN_DEVICES_title()
        {
            // Ends with three periods.
            return "기기 열기...";
        }

        /// <summary>
        /// SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label
        /// </summary>
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label()
        {
            // Edge label for the blend tab named at 518.
            return "상단 가장자리";
        }

        /// <summary>
        /// GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title
        /// </summary>
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title()
        {
            // Transliterated term used as the blur amount title.
            return "블러";
        }

        /// <summary>
        /// SETTINGS_SCREENS_PAGE_title
        /// </summary>
        public string Get_SETTINGS_SCREENS_PAGE_title()
        {
            // Settings page title; the same word would also fit other screen-related keys, but
            // each returns its own literal.
            return "화면";
        }

        /// <summary>
        /// TEST_PATTERN_WINDOW_CENTER_LINES_title
        /// </summary>
        public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title()
        {
            // Test-pattern option written as a transliteration, while the pattern title at 790
            // uses a native word.
            return "센터 라인";
        }

        /// <summary>
        /// SETTINGS_SEARCH_RESULTS_EMPTY_message
        /// </summary>
        public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0)
        {
            // Straight quotes are escaped around the search term. For example, p0 = "audio" gives
            // "\"audio\"에 대한 일치하는 항목이 없습니다", with no final period.
            return string.Format("\"{0}\"에 대한 일치하는 항목이 없습니다", p0);
        }

        /// <summary>
        /// SETTINGS_ACCOUNT_ACCOUNT_TYPE_label
        /// </summary>
        public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label()
        {
            // Fixed label with no placeholder for the account type itself.
            return "계정 유형";
        }

        /// <summary>
        /// AUDIO_BIN_IMPORT_AUDIO_label
        /// </summary>
        public string Get_AUDIO_BIN_IMPORT_AUDIO_label()
        {
            // Verb phrase used as the bin's import label.
            return "오디오 가져오기";
        }

        /// <summary>
        /// RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title
        /// </summary>
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title()
        {
            // Error title using the passive form to say the destination group was removed.
            return "대상 그룹 제거됨";
        }

        /// <summary>
        /// CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label
        /// </summary>
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label()
        {
            // Shown when no preset is selected.
            return "선택 없음";
        }

        /// <summary>
        /// CLOUDWORKSPACE_TRANSFER_FILES_detail
        /// </summary>
        public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1)
        {
            // The arguments fill the placeholders in call order. For example, p0 = 3 and p1 = 10
            // give "3 10 파일 중", so changing the placeholder order changes which value each number
            // stands for.
            return string.Format("{0} {1} 파일 중", p0, p1);
        }

        /// <summary>
        /// MAIN_MENU_VIEW_MESSAGES_title
        /// </summary>
        public string Get_MAIN_MENU_VIEW_MESSAGES_title()
        {
            // Menu item title; the string is only the word messages, with no menu path.
            return "메시지";
        }

        /// <summary>
        /// LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title
        /// </summary>
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
        {
            // Ends with three periods.
            return "재생목록 템플릿으로 저장...";
        }

        /// <summary>
        /// DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label
        /// </summary>
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
        {
            // The trailing colon is part of the literal, as at 102.
            return "타임라인 정지:";
        }

        /// <summary>
        /// REGISTRATION_ACTIVATING_PROPRESENTER_label
        /// </summary>
        public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label()
        {
            // Progress label with the application name in Latin and a three-period ending.
            return "ProPresenter 활성화 중...";
        }

        /// <summary>
        /// UNDO_DOCUMENT_TRANSITION
        /// </summary>
        public string Get_UNDO_DOCUMENT_TRANSITION()
        {
            // Undo label for setting a transition; the key's naming differs from the undo keys
            // with verb suffixes, but the method works the same way.
            return "전환 설정";
        }

        /// <summary>
        /// SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message
        /// </summary>
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message()
        {
            // Question text with no placeholder for how many items were reported.
            return "자동으로 보고된 항목을 내보내기에 포함하시겠습니까?";
        }

        /// <summary>
        /// UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER
        /// </summary>
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
        {
            // Fixed phrase used to describe one kind of partial onboarding result.
            return "도서관의 순서 및 소개 방식";
        }

        /// <summary>
        /// SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title
        /// </summary>
        public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
        {
            // Protocol acronym left in Latin letters.
            return "NDI 입력 검색";
        }

        /// <summary>
        /// TRANSITIONS_FADE_WHITE_name
        /// </summary>
        public string Get_TRANSITIONS_FADE_WHITE_name()
        {
            // Transition name.
            return "흰색으로 페이드";
        }

        /// <summary>
        /// LINES_TEST_PATTERN_title
        /// </summary>
        public string Get_LINES_TEST_PATTERN_title()
        {
            // One-word title for the lines test pattern.
            return "선";
        }

        /// <summary>
        /// IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title
        /// </summary>
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
        {
            // The presentation format name stays in Latin letters.
            return "슬라이드 배경이 포함된 PowerPoint 가져오기";
        }

        /// <summary>
        /// PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip
        /// </summary>
        public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0)
        {
            // Single quotes around {0} need no escaping in a C# string. For example, p0 = "Stage"
            // gives "'Stage'을(를) 찾을 수 없음", and the double particle works whatever the name ends
            // with.
            return string.Format("'{0}'을(를) 찾을 수 없음", p0);
        }

        /// <summary>
        /// GLOBAL_INVALID_IP_ADDRESS_ERROR_info
        /// </summary>
        public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0)
        {
            // Same format string and behavior as 70, returned under its own key.
            return string.Format("{0}은(는) 유효하지 않은 IP 주소입니다. 유효한 IP 주소를 입력하세요.", p0);
        }

        /// <summary>
        /// UNDO_SCREEN_ENABLE_RENDERING
        /// </summary>
        public string Get_UNDO_SCREEN_ENABLE_RENDERING()
        {
            // Undo label for the rendering toggle.
            return "렌더링 활성화";
        }

        /// <summary>
        /// SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title
        /// </summary>
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
        {
            // Full-sentence option title that applies the pause-and-resume behavior to all media.
            return "모든 미디어에 대해 오디오 레이어를 일시정지/재개합니다";
        }

        /// <summary>
        /// UNIFIED_ONBOARDING_FUN_LINE_9
        /// </summary>
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_9()
        {
            // Onboarding line ending in the single ellipsis character, like 54.
            return "소품 정리하기…";
        }

        /// <summary>
        /// UNDO_GLOBAL_TEXT
        /// </summary>
        public string Get_UNDO_GLOBAL_TEXT()
        {
            // Same text as 606 under a separate undo key.
            return "텍스트";
        }

        /// <summary>
        /// PRESENTATION_CONTEXT_MENU_LABEL_title
        /// </summary>
        public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title()
        {
            // Transliterated context-menu title.
            return "라벨";
        }

        /// <summary>
        /// PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title
        /// </summary>
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title()
        {
            // Ends with three periods.
            return "정렬 수정...";
        }

        /// <summary>
        /// LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message
        /// </summary>
        public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message()
        {
            // Alert text with no placeholder, so the duplicate name is not repeated back to the
            // user.
            return "이 이름으로 된 다른 라이브러리가 이미 존재합니다.";
        }

        /// <summary>
        /// UNDO_MACRO_SET_COLOR
        /// </summary>
        public string Get_UNDO_MACRO_SET_COLOR()
        {
            // Undo label for changing a macro's color.
            return "매크로 색상 설정";
        }

        /// <summary>
        /// REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title
        /// </summary>
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title()
        {
            // Button title reduced to a single verb meaning purchase.
            return "구매";
        }

        /// <summary>
        /// USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message
        /// </summary>
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message()
        {
            // The abbreviation URL stays in Latin letters, and the sentence has no final period.
            return "첨부 파일 URL이 지정되지 않았습니다";
        }

        /// <summary>
        /// PROINTELLIGENCE_SUGGESTION_HELP_PROMPT
        /// </summary>
        public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT()
        {
            // Fixed sample question offered as a help suggestion; it is returned as-is and not
            // built from any state.
            return "왜 화면이 검은색으로 나오나요?";
        }

        /// <summary>
        /// CALENDAR_VIEW_CAPTURE_EVENT_STOP_title
        /// </summary>
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title()
        {
            // Calendar action title.
            return "캡처 중지";
        }

        /// <summary>
        /// CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title
        /// </summary>
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title()
        {
            // One of the scale-alignment option titles, combining a vertical and a horizontal
            // word.
            return "가운데 중앙";
        }

        /// <summary>
        /// RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message
        /// </summary>
        public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message()
        {
            // Error message with no placeholder for the failure detail, so the cause given to the
            // user is always the same advice about network settings.
            return "Resi 인코더 프로필 불러오기 오류. 네트워크 설정를 확인하세요.";
        }

        /// <summary>
        /// CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label
        /// </summary>
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label()
        {
            // Label for the alpha type property in the cue inspector.
            return "알파 유형";
        }
    }
}
