/*
 * Supplies Korean text for interface titles, labels, tooltips, alert messages and undo action
 * names, one method per text key. Methods without parameters return a fixed string literal.
 * Methods with object parameters pass a Korean template to string.Format, which replaces each
 * numbered placeholder with its argument. No fields are read or written, so calls share no state
 * and can happen in any order. Because the class is partial, these methods sit alongside other
 * members of the same class in implementing IProPresenterTranslation.
 */
using Pro.Common;
namespace Pro.Localization.Translations
{
    public partial class KoProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// Each key has its own method even where the text repeats elsewhere, so changing one key's
        /// wording leaves the others untouched.
        /// </summary>
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title() { return "기기"; }
        public string Get_UNDO_TIMERS_SET_TIME_FORMAT() { return "시간 포맷 설정"; }
        public string Get_GLOBAL_ON() { return "켬"; }
        public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title() { return "활성 상태"; }
        public string Get_TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title() { return "파일에서"; }
        /// <summary>
        /// string.Format puts p0's ToString result at {0}; a null p0 becomes an empty string rather
        /// than an exception. For example, p0 = "Sunday" gives "Sunday 작업 공간을 삭제하시겠습니까?", and null
        /// gives the text starting with a space.
        /// </summary>
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) { return string.Format("{0} 작업 공간을 삭제하시겠습니까?", p0); }
        /// <summary>
        /// RALVAVIA and CCLI are plain Latin tokens inside the Korean literal, so they display
        /// exactly as written whatever the locale.
        /// </summary>
        public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message() { return "RALVAVIA 슬라이드의 항목과 링크된 마지막 CCLI는 삭제할 수 없습니다"; }
        public string Get_STAGE_TAB_tooltip() { return "스테이지"; }
        /// <summary>
        /// The trailing colon belongs to the returned text, so a caller that adds its own colon
        /// would show two.
        /// </summary>
        public string Get_EDITOR_FOOTER_WIDTH_label() { return "W:"; }
        public string Get_UNIFIED_ONBOARDING_PICKER_title() { return "작업 공간 선택"; }
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title() { return "듣기"; }
        public string Get_WELCOME_WINDOW_START_CREATING_title() { return "만들기 시작"; }
        public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title() { return "미디어 및 오디오 빈 마이그레이션"; }
        public string Get_ACTION_TYPE_CAPTURE_title() { return "캡처"; }
        public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip() { return "선택된 프레젠테이션 편집"; }
        public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title() { return "라이브로 만들기"; }
        public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name() { return "재생 목록"; }
        /// <summary>
        /// The parenthesised UDP is part of the literal, not a format placeholder, because this
        /// method never calls string.Format.
        /// </summary>
        public string Get_SETTINGS_DEVICES_NETWORK_UDP_title() { return "네트워크 (UDP)"; }
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF() { return "출력 끄기"; }
        public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title() { return "빌드 추가..."; }
        public string Get_IMPORT_ERROR_DAMAGED_FILE_info() { return "파일이 손상되었거나, ProPresenter 파일이 아닐 수 있습니다."; }
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title() { return "시간 이후"; }
        /// <summary>
        /// The long description is returned whole; any line wrapping is left to the control that
        /// displays it.
        /// </summary>
        public string Get_COMMUNICATION_DEVICE_VDCP_description() { return "VDCP를 사용하면 VDCP 프로토콜을 사용하여 미디어 재생을 제어할 수 있으며, 일반적으로 비디오 스위처에서 제어합니다."; }
        public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title() { return "지속 시간:"; }
        public string Get_ACTION_TYPE_WEB_title() { return "웹"; }
        public string Get_UPDATES_OFFER_BETA_UPDATES_message() { return "다음 베타 버전에 대한 알림을 받으시겠습니까?"; }
        /// <summary>
        /// Returns the same word as the global cancel title further down, but under a separate key,
        /// so the two can diverge later.
        /// </summary>
        public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title() { return "취소"; }
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR() { return "1시간 전에 수정됨"; }
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label() { return "곡선"; }
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE() { return "메시지 작업 설정"; }
        public string Get_MAIN_MENU_VIEW_PROCONTENT_title() { return "ProContent"; }
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR() { return "그림자 색상 설정"; }
        public string Get_GLOBAL_CANCEL_BUTTON_title() { return "취소"; }
        public string Get_BIBLE_INFO_VIEW_REVISION_label() { return "수정:"; }
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title() { return "비디오"; }
        public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title() { return "저작권"; }
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0) { return string.Format("URL {0} 인코딩 실패", p0); }
        public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title() { return "ProIntelligence"; }
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message() { return "이 콘텐츠를 사용하려면 활성화된 ProContent 구독이 필요합니다."; }
        public string Get_UNDO_CANVAS_ELEMENT_MOVE() { return "이동"; }
        public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE() { return "스크롤 반복 거리 설정"; }
        public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title() { return "매크로 컬렉션 순서 변경"; }
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title() { return "지역 편집자"; }
        public string Get_GLOBAL_ENABLE_title() { return "활성화"; }
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label() { return "(연결 끊김)"; }
        public string Get_EFFECT_PIXELIZE_name() { return "픽셀화"; }
        public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label() { return "썸네일"; }
        public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title() { return "재생 마커 이름"; }
        public string Get_EXPORT_THEMES_SELECT_label() { return "선택"; }
        public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description() { return "가져오기는 일방적인 과정이므로, APlay 재생 목록은 팀이 구성한 그대로 유지됩니다. 팀에서 내용을 변경하면 여기에서 확인한 후, 언제 반영할지 선택할 수 있습니다."; }
        /// <summary>
        /// The curly single and double quotation marks are ordinary characters in the literal and
        /// need no escaping, unlike straight double quotes.
        /// </summary>
        public string Get_HELPER_NEVER_STARTED_ALERT_info() { return "macOS에서 ProPresenter가 미디어를 관리하는 데 사용하는 보조 프로세스가 시작되지 않았습니다. Mac을 재시동하거나, ‘시스템 설정’ > ‘일반’ > ‘로그인 항목’에서 ProPresenter 옆의 토글을 껐다가 다시 켠 다음, “다시 시도”를 클릭하십시오."; }
        /// <summary>
        /// Argument order matters: p0 fills the note slot and p1 the velocity slot. For example, p0
        /// = 60 and p1 = 100 give "마지막 노트: 60, 강도: 100". Swapping the arguments swaps the displayed
        /// values. Numeric arguments are formatted with the current culture, because no format
        /// provider is passed.
        /// </summary>
        public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1) { return string.Format("마지막 노트: {0}, 강도: {1}", p0, p1); }
        public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title() { return "새로 고침"; }
        /// <summary>
        /// The colon and the trailing word are fixed text, so this string reads as a complete entry
        /// with no argument to append.
        /// </summary>
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS() { return "키보드 단축키: 전체"; }
        public string Get_INVALID_FILENAME_BLANK_message() { return "파일명은 비워둘 수 없습니다."; }
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title() { return "마스터"; }
        public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title() { return "토큰이 인정되지 않습니다"; }
        public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title() { return "ProIntelligence"; }
        /// <summary>
        /// The escaped straight quotes around {0} end up in the output. For example, p0 = "Media"
        /// gives the text with "Media" shown in quotes at the start.
        /// </summary>
        public string Get_FOLDER_PERMISSION_ALERT_message(object p0) { return string.Format("ProPresenter에 \"{0}\"에 대한 권한이 있어야 합니다. 해당 폴더와 파일에 대한 적절한 권한이 있는지 확인하세요.", p0); }
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title() { return "그룹 생성"; }
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message() { return "정리할 링크되지 않은 미디어 파일이 없습니다."; }
        public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS() { return "기본으로 재설정"; }
        public string Get_SETTINGS_NETWORK_API_CREATE_button() { return "만들기"; }
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title() { return "항목 숨기기"; }
        public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip() { return "프레젠테이션에 글꼴이 누락되었습니다"; }
        public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title() { return "흰색 색상"; }
        public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title() { return "타임라인 정지"; }
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title() { return "오디오 지움"; }
        public string Get_RECORDING_WINDOW_CODEC_HAP_title() { return "HAP"; }
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip() { return "가사를 이용할 수 있습니다."; }
        public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label() { return "타이머 정지:"; }
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info() { return "유효한 URL을 입력하여 웹 채우기를 설정하세요"; }
        public string Get_PROINTELLIGENCE_RISK_LIVE_title() { return "라이브"; }
        public string Get_TRANSITIONS_FADE_name() { return "페이드"; }
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle() { return "시각적으로 놀라운 미디어를 탐색하여 프레젠테이션을 향상시키세요."; }
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() { return "상단 자르기 인셋 설정"; }
        public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title() { return "개요 보기"; }
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() { return "프롭 켬/끔 토글:"; }
        public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title() { return "자동"; }
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder() { return "새 재생 목록"; }
        public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() { return "가시성"; }
        public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title() { return "다운로드 숨기기"; }
        public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message() { return "ProPresenter가 클립보드에 액세스할 수 없습니다. 다른 프로그램에서 클립보드를 사용하고 있을 수 있습니다. 다시 시도해 보세요."; }
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL() { return "화면 검은색 레벨 설정"; }
        public string Get_UNDO_MACRO_ACTIONS_REMOVE() { return "매크로 작업 제거"; }
        public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() { return "Finder에서 미디어 연결"; }
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description() { return "재생 목록 템플릿을 불러올 수 없습니다."; }
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() { return "이름"; }
        public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN() { return "미리 보기 화면 설정"; }
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title() { return "대상"; }
        public string Get_UNDO_MESSAGES_TIME_TO_REMOVE() { return "제거 시간 설정"; }
        /// <summary>
        /// The template writes both object particles, 을(를), because the text inserted at {0} is not
        /// known when the template is written.
        /// </summary>
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0) { return string.Format("iCloud에서 {0}을(를) 다운로드하는 중입니다. 중단하면 파일이 존재하지 않는 것처럼 작동합니다.", p0); }
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title() { return "콘텐츠를 다운로드할 수 없음"; }
        public string Get_EFFECT_PARAMETER_SATURATION_name() { return "채도"; }
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label() { return "없음"; }
        /// <summary>
        /// Plain literal with no placeholders, returned unchanged on every call.
        /// </summary>
        public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info() { return "ProPresenter에서 읽을 수 없는 작업 공간 목록을 옆으로 치울 수 없습니다. 다른 프로그램에서 해당 목록을 열어 놓은 상태일 수 있습니다. 컴퓨터를 다시 시작한 후 ProPresenter를 다시 실행하십시오."; }
        public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() { return "피드백 제출..."; }
        public string Get_UNDO_PLAYBACK_MARKER_MOVE() { return "마커 이동"; }
        public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title() { return "매핑..."; }
        public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message() { return "ProIntelligence를 이용하려면 여기에서 계정에 로그인하세요."; }
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION() { return "MultiTracks 서버에 대한 사용자 정보 요청을 생성할 수 없습니다."; }
        public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() { return "재생목록 템플릿"; }
        public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title() { return "흑백"; }
        public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() { return "이 데이터는 고객 지원팀이 귀하께서 겪고 계신 문제를 더 잘 이해하는 데 도움이 됩니다"; }
        public string Get_GLOBAL_RETRY_BUTTON_title() { return "재시도"; }
        public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title() { return "자동"; }
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail() { return "다시 시도했음에도 불구하고 전송이 더 이상 진행되지 않습니다. 이 컴퓨터의 네트워크 연결 상태를 확인해 주세요."; }
        /// <summary>
        /// p0 is inserted before the word for path. For example, p0 = "/tmp/x.zip" gives
        /// "/tmp/x.zip 경로에서 파일 압축 해제 실패".
        /// </summary>
        public string Get_IMPORT_ERROR_UNZIP_info(object p0) { return string.Format("{0} 경로에서 파일 압축 해제 실패", p0); }
        public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() { return "ProPresenter의 불법 복제 버전을 사용 중인 것으로 판단됩니다. 공식 웹사이트에서 어플리케이션을 다시 다운로드하시기 바랍니다."; }
        /// <summary>
        /// The argument is wrapped in the parentheses after the word for name. For example, p0 = 3
        /// gives "이름 (3)".
        /// </summary>
        public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) { return string.Format("이름 ({0})", p0); }
        public string Get_SETTINGS_DEVICE_UNDO_ADD() { return "기기 추가"; }
        public string Get_BIBLE_HEADER_SEARCH_placeholder() { return "검색"; }
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() { return "선택 사항"; }
        public string Get_SETTINGS_NETWORK_API_URL_title() { return "API URL"; }
        /// <summary>
        /// The backslash-escaped quotes become literal straight quotes in the output. This string
        /// is never passed to string.Format, so braces in it would need no doubling.
        /// </summary>
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info() { return "\"큐 삭제\"는 ProPresenter 미디어 빈에서만 큐를 제거합니다. \"휴지통으로 이동\"은 ProPresenter가 해당 자산을 참조하는 모든 위치에서 미디어가 사라지게 됩니다."; }
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title() { return "없음"; }
        public string Get_BIBLE_INFO_VIEW_VERSION_label() { return "버전:"; }
        /// <summary>
        /// RALVAVIA stays as written in the method name and does not appear in the returned text.
        /// </summary>
        public string Get_UNDO_RALVAVIA_SET_ARTWORK() { return "아트워크 설정"; }
    }
}
