/*
 * Supplies the Korean text for one set of ProPresenter interface keys through the
 * IProPresenterTranslation contract, with one parameterless or object-taking method per key. Most
 * methods return a fixed string literal, so each call gives the same text and no state is shared
 * between members. Methods that take arguments pass them to string.Format, which puts each
 * argument into the numbered {n} slot of the Korean template. The methods don't depend on each
 * other, so they can be called in any order.
 */
namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
using Pro.Common;

using System.Runtime.CompilerServices;

/// <summary>Korean strings for Pro.Localization.Translations.</summary>
public partial class KoProPresenterTranslation : IProPresenterTranslation
{
    public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural() {
        return "디스플레이 요소 제거";
    }

    /// <summary>
    /// The embedded \r\n splits the message into two lines wherever the caller shows it; removing
    /// it joins the two sentences on one line.
    /// </summary>
    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text() {
        return "네트워크 연결을 검색할 수 없습니다.\r\n네트워크 연결을 사용할 수 있을 때 다시 시도하세요.";
    }

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip() {
        return "한 개 이상의 선택된 요소의 높이가 텍스트로 정의됩니다. 텍스트 탭에서 텍스트 크기 조정을 비활성화하여 직접 높이를 설정하세요.";
    }

    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY() {
        return "출력 디스플레이 설정";
    }

    /// <summary>
    /// string.Format puts the argument into {0}, so an argument of 3 gives "잠시만 기다려 주세요. 3 프레젠테이션과
    /// 관련 자료를 보내 드릴게요.". If the argument is null, string.Format leaves the slot empty instead of
    /// throwing.
    /// </summary>
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0) {
        return string.Format("잠시만 기다려 주세요. {0} 프레젠테이션과 관련 자료를 보내 드릴게요.", p0);
    }

    public string Get_PRESENTATION_NOT_IN_WORKSPACE_message() {
        return "이 프레젠테이션은 이 작업 공간에 없습니다.\r\n라이브러리에서 이 프레젠테이션을 추가하면 이 재생 목록에서 사용할 수 있습니다.";
    }

    public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label() {
        return "속도";
    }

    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title() {
        return "현재 리소스";
    }

    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE() {
        return "문제";
    }

    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label() {
        return "키 유형:";
    }

    public string Get_PRESENTATION_RESIZE_ITEM_title() {
        return "크기 조정";
    }

    public string Get_CLEAR_GROUPS_SHOW_title() {
        return "표시";
    }

    public string Get_UNDO_SLIDE_REFLOW_MERGE() {
        return "슬라이드 병합";
    }

    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label() {
        return "라벨";
    }

    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS() {
        return "가장자리 혼합 반경 설정";
    }

    public string Get_TRANSPORT_CONNECTING_label() {
        return "… 연결하기";
    }

    public string Get_TEST_PATTERN_IMPORT_LOGO_title() {
        return "로고 가져오기...";
    }

    /// <summary>
    /// The first argument goes into {0} and the second into {1}, so (3, 10) gives "3 의 10".
    /// Swapping the indices in the template would swap the numbers in the text, not the arguments
    /// at the call sites. Numbers are formatted with the current culture because no format provider
    /// is passed.
    /// </summary>
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1) {
        return string.Format("{0} 의 {1}", p0, p1);
    }

    public string Get_GLOBAL_MUSIC_KEY_MAJOR() {
        return "메이저";
    }

    public string Get_COMMUNICATION_DEVICE_MIDI_title() {
        return "MIDI";
    }

    public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO() {
        return "매크로 작업 설정";
    }

    public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description() {
        return "이 이벤트는 반복됩니다. 이 발생만 삭제하시겠습니까? 아니면 모든 발생을 삭제하시겠습니까?";
    }

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label() {
        return "투명도";
    }

    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title() {
        return "새 프레젠테이션";
    }

    public string Get_MESSAGES_TAB_tooltip() {
        return "메시지";
    }

    public string Get_SETTINGS_AUDIO_MAIN_DELAY_title() {
        return "지연";
    }

    public string Get_GLOBAL_AUDIO_LEVEL_UNIT() {
        return "dB";
    }

    public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder() {
        return "마커 이름";
    }

    public string Get_UPDATES_UP_TO_DATE_label() {
        return "최신 상태입니다!";
    }

    /// <summary>
    /// Two placeholders are used: {0} sits in the first paragraph and {1} inside the typographic
    /// quotes of the second. The doubled \r\n leaves a blank line between the paragraphs. Any index
    /// above {1} would make string.Format throw a FormatException, because only two arguments are
    /// passed.
    /// </summary>
    public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1) {
        return string.Format("ProPresenter 21에서 {0} 로 업그레이드된 후 변경 사항이 적용되었으나, 이 작업 공간에는 해당 변경 사항이 반영되어 있지 않습니다.\r\n\r\n다시 업그레이드하면 변경 사항이 적용됩니다. 이 작업 공간은 목록에 “{1} ”로 표시됩니다.", p0, p1);
    }

    public string Get_EDITOR_FOOTER_X_POSITION_label() {
        return "X:";
    }

    /// <summary>
    /// The template ends with a colon, so the caller's list of missing items can follow it. With
    /// "작업 공간" as the argument, the result is "작업 공간 문서 1개와 미디어 파일 1개가 포함되지 않아 결과에서 누락되었습니다:".
    /// </summary>
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0) {
        return string.Format("{0} 문서 1개와 미디어 파일 1개가 포함되지 않아 결과에서 누락되었습니다:", p0);
    }

    public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title() {
        return "다른 위치...";
    }

    public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label() {
        return "메시지 추가";
    }

    public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION() {
        return "프레젠테이션 소스 설정";
    }

    /// <summary>
    /// {0} sits inside curly typographic quotes, and a \r\n separates the upgrade notice from the
    /// sentence about keeping the existing workspace. Literal braces added to this template would
    /// have to be written as {{ and }}, or string.Format would treat them as placeholders.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0) {
        return string.Format("ProPresenter가 이제 새로운 작업 공간 형식을 사용하므로 “{0}”을 업그레이드해야 합니다.\r\n기존 작업 공간은 그대로 유지되며, 이전 버전에서도 계속해서 이 파일을 열 수 있습니다.", p0);
    }

    public string Get_SETTINGS_INPUTS_PAGE_title() {
        return "입력";
    }

    public string Get_CRASH_REPORT_WINDOW_title() {
        return "충돌 보고서";
    }

    public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title() {
        return "다음 동작";
    }

    public string Get_UNDO_PRESET_DELETE_plural() {
        return "프리셋 삭제";
    }

    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title() {
        return "구절";
    }

    public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED() {
        return "채우기 활성화";
    }

    public string Get_EDITOR_MENU_INSERT_TEXT_title() {
        return "텍스트";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title() {
        return "활성화";
    }

    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural() {
        return "그룹 교체";
    }

    public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip() {
        return "미디어 추가";
    }

    public string Get_RECORDING_WINDOW_ENCODING_720P606_title() {
        return "720p60 (6Mbps)";
    }

    public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip() {
        return "설정에 따라 저작권을 표시합니다";
    }

    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural() {
        return "타임라인 큐 제거";
    }

    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label() {
        return "스캔 원본";
    }

    public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip() {
        return "메시지를 찾지 못함";
    }

    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description() {
        return "스마트 재생 목록은 기기의 폴더에 있는 모든 항목을 표시합니다. 이 재생 목록에 사용할 폴더를 여기서 선택하세요.";
    }

    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH() {
        return "가장자리 혼합 폭 설정";
    }

    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label() {
        return "오디오:";
    }

    public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info() {
        return "업로드를 중단하면 라이브 이벤트의 시청자 체험에 부정적인 영향을 줍니다.";
    }

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label() {
        return "정지 비트";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description() {
        return "인덱스 1-255의 라이브러리 재생목록 항목 선택";
    }

    public string Get_GLOBAL_SHAPE_RHOMBUS() {
        return "마름모";
    }

    /// <summary>
    /// The argument is written directly before "분" with no space, so 5 gives "5분". This method
    /// doesn't change the wording for singular or plural counts.
    /// </summary>
    public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0) {
        return string.Format("{0}분", p0);
    }

    public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title() {
        return "불릿 순서대로";
    }

    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title() {
        return "마지막 프레임 고정";
    }

    public string Get_UNDO_CANVAS_ELEMENT_LOCKED() {
        return "고정 설정";
    }

    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title() {
        return "모든 이후 이벤트";
    }

    public string Get_EFFECT_PARAMETER_HUE_name() {
        return "색조";
    }

    public string Get_FILL_LINK_SCREEN_PREVIEW_title() {
        return "화면 미리 보기";
    }

    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title() {
        return "라우팅...";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title() {
        return "전환 설정";
    }

    public string Get_UPDATES_CHECK_FAILED_message() {
        return "업데이트 확인을 할 수 없습니다";
    }

    /// <summary>
    /// The argument comes first, followed by a colon, so a file name such as "a.mp4" gives "a.mp4:
    /// 이 컴퓨터의 네트워크 연결을 확인하세요". The sibling method for server failures uses the same pattern.
    /// </summary>
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0) {
        return string.Format("{0}: 이 컴퓨터의 네트워크 연결을 확인하세요", p0);
    }

    /// <summary>
    /// The \" escapes put straight double quotes around the argument inside an ordinary string
    /// literal. For example, "Shift" gives "\"Shift\" 수식어가 보존됩니다" as displayed text with quotes.
    /// </summary>
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0) {
        return string.Format("\"{0}\" 수식어가 보존됩니다", p0);
    }

    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title() {
        return "CAR";
    }

    /// <summary>
    /// The result is the argument followed by a space and "항목", so 12 gives "12 항목".
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0) {
        return string.Format("{0} 항목", p0);
    }

    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title() {
        return "대상";
    }

    public string Get_EDITOR_MENU_INSERT_GROUP_title() {
        return "그룹";
    }

    public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title() {
        return "이미지";
    }

    public string Get_CLOUDWORKSPACE_CONVERTING_title() {
        return "클라우드 작업 공간으로 전환하기…";
    }

    public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip() {
        return "비디오 입력 객체 삽입";
    }

    public string Get_COMMUNICATION_DEVICE_AMP_title() {
        return "AMP";
    }

    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label() {
        return "대상";
    }

    public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title() {
        return "포트";
    }

    public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message() {
        return "라이브러리와 재생 목록은 함께 삭제할 수 없습니다.";
    }

    public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button() {
        return "읽음으로 표시";
    }

    /// <summary>
    /// The escaped quotes mark the two button names inside the explanation. Quote characters
    /// written without the backslash would end the literal early and stop the file from compiling.
    /// </summary>
    public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info() {
        return "\"큐 삭제\"는 ProPresenter에서만 제거합니다. \"휴지통으로 이동\"은 ProPresenter의 큐를 제거하고 파일을 휴지통으로 이동합니다.";
    }

    public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title() {
        return "- 오디오 소스 없음 -";
    }

    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message() {
        return "내부 오류: 하드웨어 식별자를 사용할 수 없습니다";
    }

    public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title() {
        return "투명도";
    }

    public string Get_SETTINGS_GROUPS_UNDO_MOVE() {
        return "그룹 이동";
    }

    /// <summary>
    /// The \r\n puts the click instruction and the click-and-drag instruction on separate lines.
    /// </summary>
    public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label() {
        return "클릭하여 라인을 생성하세요.\r\n클릭하고 끌어서 곡선을 생성하세요.";
    }

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label() {
        return "소스";
    }

    public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title() {
        return "HAP Q 알파";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title() {
        return "모두 지움";
    }

    public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title() {
        return "비디오 튜토리얼";
    }

    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title() {
        return "다운로드";
    }

    public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title() {
        return "미리 보기";
    }

    public string Get_TRANSPORT_GO_TO_START_60_tooltip() {
        return "60초로 이동";
    }

    public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label() {
        return "캡처 시작";
    }

    /// <summary>
    /// The argument is put in front of the colon, the same shape as the network-failure detail, so
    /// the two messages line up when shown one after another.
    /// </summary>
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0) {
        return string.Format("{0}: 클라우드 서비스에서 오류가 발생했습니다", p0);
    }

    public string Get_TRANSITIONS_COLOR_WARP_name() {
        return "색상 워프";
    }

    public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title() {
        return "작업 공간 전환이 완료되지 않았습니다";
    }

    public string Get_TRANSITIONS_COLOR_PUSH_name() {
        return "색상 푸시";
    }

    public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title() {
        return "CCLI의 SongSelect...";
    }

    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title() {
        return "포맷";
    }

    public string Get_EFFECT_SEPIA_name() {
        return "세피아";
    }

    public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title() {
        return "프레젠테이션";
    }

    /// <summary>
    /// The argument is followed by a space and the parenthesized suffix, so "작업 공간" gives "작업 공간
    /// (이전 업그레이드)".
    /// </summary>
    public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0) {
        return string.Format("{0} (이전 업그레이드)", p0);
    }

    public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title() {
        return "스트리밍 연결 실패";
    }

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label() {
        return "여러 조건 선택됨";
    }

    public string Get_MESSAGES_WINDOW_TEMPLATE_title() {
        return "테마:";
    }

    public string Get_ABOUT_PROPRESENTER_VERSION_label() {
        return "버전";
    }

    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_info() {
        // The button names appear in single typographic quotes inside the literal. If the button
        // labels change, this text has to be edited to match.
        return "ProPresenter에서 ProPresenter 21의 작업 공간을 업그레이드할 수 없었지만, 데이터는 손실되지 않았습니다. 빈 작업 공간으로 ProPresenter를 사용하려면 ‘새 작업 공간으로 시작’을 클릭하고, ProPresenter 21로 되돌리려면 ‘다운그레이드 방법’을 클릭하여 관련 단계를 확인하십시오.";
    }

    public string Get_PRESENTATION_HEADER_DESTINATION_PRESENTATION_title() {
        return "프레젠테이션";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description() {
        return "인덱스 1-255의 라이브러리 재생목록 선택";
    }

    public string Get_PROINTELLIGENCE_SIGN_IN_title() {
        return "ProIntelligence를 이용하려면 계정에 로그인하세요.";
    }

    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name() {
        return "이름 없는 정렬";
    }

    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message() {
        // This is a fixed message with no placeholders, so it is returned as-is and string.Format
        // is not involved.
        return "이 컴퓨터에서 미디어를 제거합니다. 미디어는 클라우드에 그대로 남아 있습니다. ‘로컬에서 사용 가능’으로 설정된 항목은 그대로 유지됩니다.";
    }

    public string Get_EFFECT_HALFTONE_name() {
        return "하프톤";
    }
}
