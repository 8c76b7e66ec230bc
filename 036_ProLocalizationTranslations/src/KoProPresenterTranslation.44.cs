using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Pro.Common;
#nullable enable

namespace Pro.Localization.Translations
{
    public partial class KoProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EXPORT_TO_PRODISPLAY_NAME_description()
        {
            return "ProDisplay에 표시될 이름을 선택하십시오.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title()
        {
            return "배경 반전";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION()
        {
            return "콘텐츠 표시 방법 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_MACROS_REMOVE()
        {
            return "매크로 제거";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_FILE_CONFLICT_APPLY_TO_ALL_title()
        {
            return "전체에 적용";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_APLAY_STREAM_COVER_NOT_RESPONDING_title()
        {
            return "이 스트림이 응답하지 않습니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title()
        {
            return "작동 중이지 않음";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(
            global::System.Object  p0)
        {
            return string.Format("아이템 {0}개", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title()
        {
            return "단축키 교체";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title()
        {
            return "반복 중";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title()
        {
            return "가이드 붙여넣기";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TRANSITIONS_DIRECTION_TOP_LEFT_title()
        {
            return "왼쪽 상단에서";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EFFECT_PARAMETER_PARTICLE_SIZE_name()
        {
            return "입자 크기";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_PROPS_TRIGGER()
        {
            return "프롭 발동 세트";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_REGISTRATION_WATERMARK_ALERT_info()
        {
            return "melvovio.example에서 새 사본 다운로드";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title()
        {
            return "모드";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title()
        {
            return "비디오 입력";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
        {
            return "재연결 중";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip()
        {
            return "프롭스 지움";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_FILL_TYPE_HLS_STREAM()
        {
            return "동영상 스트림";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_COMMUNICATION_DEVICE_ROSSTALK_title()
        {
            return "RossTalk";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title()
        {
            return "디폴트 사용";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CONNECTED_APPS_NEVER_USED_message()
        {
            return "한 번도 사용한 적이 없음";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_VISIBILITY_LINK_CAPTURE_SESSION_title()
        {
            return "캡처 세션";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_ACTION_TYPE_CLEAR_MESSAGES_title()
        {
            return "메시지 지움";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(
            global::System.Object  p0)
        {
            return string.Format("구성 오류! 메시지: {0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR()
        {
            return "색상 채우기 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TRANSPORT_GO_TO_START_10_tooltip()
        {
            return "10초로 이동";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TEST_PATTERN_AUDIO_DELAY_title()
        {
            return "오디오 지연";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_ACCOUNT_SIGN_IN_label()
        {
            return "MelvoVio 계정에 로그인하여\r\nProPresenter를 활성화하고 ProContent에 액세스하세요.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL()
        {
            return "MultiTracks 서버에 대한 노래 갱신 요청을 생성할 수 없습니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CONNECTED_APPS_ERROR_TIMEOUT_title()
        {
            return "시간 초과";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CLOUDWORKSPACE_DELETED_ALERT_info(
            global::System.Object  p0)
        {
            return string.Format("클라우드 작업 공간 “{0}”이(가) 귀사의 관리자에 의해 삭제되었습니다. 이 작업 공간은 로컬에서 계속 사용할 수 있지만, 더 이상 동기화되지 않습니다.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_THEMES_POPOVER_NO_THEMES_label()
        {
            return "테마 없음";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
        {
            return "이름";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
        {
            return "첨자 사용";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_GLOBAL_PREVIOUS_tooltip()
        {
            return "이전 페이지 표시";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
        {
            return "ProPresenter 재출시";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
        {
            return "기획센터 송";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
        {
            return "게시자";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TRANSITIONS_DISSOLVE_toolip()
        {
            return "디졸브";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(
            global::System.Object  p0)
        {
            return string.Format("\"{0}\" 파일에는 호환되지 않는 최신 버전의 ProPresenter에서 생성된 데이터가 포함되어 있습니다. 이 파일을 열려면 최신 버전을 다운로드하십시오.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
        {
            return "명령";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
        {
            return "짝수";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
        {
            return "행";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
        {
            return "이 이름의 테마가 이미 존재합니다!";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
        {
            return "인쇄";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_COMMUNICATION_DEVICE_OES_title()
        {
            return "OES";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_BIN_OUTLINE_label()
        {
            return "미디어";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
        {
            return "인터페이스";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
        {
            return "미디어";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
        {
            return "첨자 사용";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_USER_FEEDBACK_DETAILS_title()
        {
            return "세부 정보";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
        {
            return "출력은 애플리케이션이 다시 시작될 때까지 SDR로 렌더링됩니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_STICKERS_WINDOW_SEE_ALL_action()
        {
            return "모두 보기";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
        {
            return "크기 조정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
        {
            return "지금 업데이트";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
        {
            return "스크롤 반복 여부 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
        {
            return "모든 화면";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TRANSPORT_GO_TO_END_10_tooltip()
        {
            return "마지막에서 10초로 이동";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_CALENDAR_EVENT_SET_DATE()
        {
            return "이벤트 날짜 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
        {
            return "종류";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
        {
            return "디스플레이 색상";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
        {
            return "이 작업 공간을 정말 삭제하시겠습니까?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
        {
            return "텍스트 티커 구분자 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
        {
            return "업그레이드가 완료되었습니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
        {
            return "수직 정렬 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
        {
            return "텍스트 없음";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(
            global::System.Object  p0)
        {
            return string.Format("이 내보내기 파일의 슬라이드 수가 ProDisplay가 한 번에 처리할 수 있는 최대 개수({0} )를 초과합니다.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
        {
            return "경로";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EFFECT_RADIAL_BLUR_name()
        {
            return "반경 블러";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
        {
            return "개발자에게 충돌 보고서를 자동으로 업로드합니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
        {
            return "ProPresenter에서 이 작업 공간을 클라우드와 연결하는 정보를 찾을 수 없어, 로컬 작업 공간으로 열었습니다. 이 컴퓨터에 있는 모든 내용은 그대로 남아 있지만, 여기서 변경한 내용은 다른 컴퓨터와 동기화되지 않습니다. 클라우드 작업 공간을 다시 다운로드할 수 있습니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
        {
            return "스테이지";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
        {
            return "라이브러리";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
        {
            return "배경색 무시";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
        {
            return "디스크에서 썸네일 선택";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_MENU_CALENDAR_ENABLE_title()
        {
            return "캘린더 활성화";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
        {
            return "바 유형 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EDITOR_BUILD_INSPECTOR_TAB_title()
        {
            return "빌드";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
        {
            return "SDR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
        {
            return "지연 시간";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_CLEAR_GROUPS_NAME_title()
        {
            return "이름:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_GLOBAL_CREATE_BUTTON_title()
        {
            return "생성";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
        {
            return "서비스의 콘텐츠 받기 실패";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
        {
            return "다른 앱(대개 ProPresenter의 또 다른 인스턴스)이 18514번 포트를 사용하고 있습니다. 해당 앱을 종료한 후 다시 시도해 주세요.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
        {
            return "슬라이드 가이드 표시";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
        {
            return "코러스 4";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
        {
            return "계정 설정 열기";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_IMPORT_PROGRESS_MIGRATING_label(
            global::System.Object  p0)
        {
            return string.Format("{0} 마이그레이션 중", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
        {
            return "알 수 없는 글꼴";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_THEMES_ALERT_DELETE_FOLDER_message(
            global::System.Object  p0)
        {
            return string.Format("\"{0}\" 폴더와 그 안에 있는 테마를 정말로 삭제하시겠습니까?", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
        {
            return "입력";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
        {
            return "업그레이드된 작업 공간이 제거되지 않음";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_PROINTELLIGENCE_STEPS_FAILED_format(
            global::System.Object  p0)
        {
            return string.Format("작동하지 않았습니다: {0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
        {
            return "색상 발동 이동";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
        {
            return "정지 비트";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EFFECT_PARAMETER_ANIMATE_name()
        {
            return "애니메이트";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EFFECT_PARAMETER_FLICKER_name()
        {
            return "깜빡임 (";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_AUDIO_BIN_TAB_tooltip()
        {
            return "오디오 빈";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
        {
            return "배경 레이어 지움";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
        {
            return "ProPresenter의 알림 기능을 켜서 웹 페이지에서 전송된 메시지를 승인하세요.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
        {
            return "타이머 재설정:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
        {
            return "재생목록 항목 선택:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_RECORDING_WINDOW_ENCODING_360P304_title()
        {
            return "360p30 (4Mbps)";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
        {
            return "프롭 작업 행동 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
        {
            return "ProPresenter는 이번 가져오기에서 해당 미디어 파일을 읽을 권한이 없습니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
        {
            return "그룹 지우기 아이콘 틴트";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(
            global::System.Object  p0)
        {
            return string.Format("ProPresenter는 다른 작업 공간의 데이터가 표시되는 것을 방지하기 위해 빈 재생 목록 템플릿 모음으로 시작했습니다.\r\n\r\n{0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
        {
            return "내보내기 전에 대상 폴더를 선택하십시오.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
        {
            return "‘GPU 슬라이드 렌더링 비활성화’ 설정은 ProPresenter를 다음에 실행할 때 적용됩니다.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
        {
            return "화면 미리보기";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
        {
            return "바 스타일 설정";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
        {
            return "요청 유형";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
        {
            return "Resi 인코더를 찾지 못함!\r\nResi 인코더를 설치하여 스트리밍 시작";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
        {
            return "초";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
        {
            return "수직으로 뒤집기";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public global::System.String Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
        {
            return "재생 중인 비디오 일시정지";
        }
    }
}
