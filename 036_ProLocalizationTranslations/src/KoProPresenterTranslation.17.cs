using System.CodeDom.Compiler;
using Pro.Localization;
namespace Pro.Localization.Translations;

/// <summary>
/// Translations from English for Korean.
/// </summary>
public partial class KoProPresenterTranslation: IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_PLAYLIST_ACCESSIBILITY_SMART_label() =>
        "스마트 재생 목록";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label() =>
        "선형";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label() =>
        "주소";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title() =>
        "키";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural() =>
        "요소 제거";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title() =>
        "핵심 오류";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title() =>
        "재생 모드";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EFFECT_PARAMETER_ZOOM_name() =>
        "줌";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title() =>
        "올 아메리칸 9000";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info() =>
        "RALVAVIA 슬라이드에 한 개 이상의 링크된 항목이 있어야 RALVAVIA 정보를 표시할 수 있습니다";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_TEST_PATTERN_WINDOW_title() =>
        "테스트 패턴";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title(System.Object p0) =>
        string.Format("{0} 메뉴", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title() =>
        "소문자";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_TEXT_LINK_NEXT_SLIDE_NOTES_title() =>
        "다음 슬라이드 노트";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title() =>
        "모두";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title() =>
        "자동 승인";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title() =>
        "활성";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_THEMES_SLIDE_DEFAULT_NAME_name() =>
        "테마 슬라이드";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title() =>
        "ProDisplay에서 열기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(System.Object p0) =>
        string.Format("\"{0}\" 파일을 ProDisplay로 전송하는 데 실패했습니다. ProDisplay 라이브러리에는 아무런 변경 사항도 없으므로 다시 시도해 보시기 바랍니다.", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_RALVAVIA_SET_TITLE() =>
        "제목 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title() =>
        "CAR";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title() =>
        "배경";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label() =>
        "첫 번째 포인트를 클릭하여 경로를 닫으세요.\r\nEsc를 눌러서 편집을 종료하세요.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title() =>
        "링크되지 않은 미디어 정리";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label() =>
        "단축키";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title() =>
        "값:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title() =>
        "클라우드 시작하기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_TIMERS_MOVE_plural() =>
        "타이머 이동";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title() =>
        "종료 모드";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EFFECT_PARAMETER_LENS_SIZE_name() =>
        "렌즈 크기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title() =>
        "모든 설정 재설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME() =>
        "색상 발동 시간 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title() =>
        "작업 공간 관리";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_PROP_INSPECTOR_SIZE_title() =>
        "크기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title() =>
        "키 매핑 재설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title() =>
        "클라우드 에디터";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title() =>
        "구입 완료";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_TIMERS_WINDOW_ELAPSED_START_title() =>
        "시작:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_GLOBAL_BACK_title() =>
        "뒤로";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR() =>
        "막대 색상 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description() =>
        "인덱스 1-255의 전환 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label() =>
        "회전";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_WORKSPACE_MIGRATION_CONVERTING_message() =>
        "작업 공간 문서 변환…";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE() =>
        "그룹 제거";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED() =>
        "채우기 비활성화";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title() =>
        "스트리밍 연결 끊김";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label() =>
        "여러 색상 발동 값";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title() =>
        "폴더 정지 오류";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(System.Object p0) =>
        string.Format("비디오 입력: {0}", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label() =>
        "다운로드 중...";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc() =>
        "활성화하면 렌더링된 초당 프레임 수와 비디오 메모리 사용 현황이 모든 화면에 표시됩니다.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_MENU_COPY_TEXT_STYLE_title() =>
        "텍스트 스타일 복사";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label() =>
        "비디오 소스";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED() =>
        "페더링 활성화";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation() =>
        "성경, 판권, 통합 등 교회에 특화된 통합을 표시 또는 숨김.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_PRINT_OPTIONS_PRINT_BUTTON_title() =>
        "인쇄";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title() =>
        "알 수 없음";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION() =>
        "스테이지 레이아웃 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_EDITOR_TEXT_SET_SCALING() =>
        "텍스트 크기 조정 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title() =>
        "없음";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_IMPORT_TEXT_DESTINATION_SIZE_label() =>
        "크기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label() =>
        "켬";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_PRESET_INSERT_plural() =>
        "프리셋 삽입";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DOCUMENT_CUE_MOVE() =>
        "큐 이동";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description() =>
        "이렇게 하면 스페이스바의 재생/일시정지 기능이 변경되고 더 이상 발표자 보기에서 미디어 큐를 숨기지 않습니다.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RECORDING_WINDOW_AUDIO_label() =>
        "오디오:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title() =>
        "왼쪽 중앙";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RECORDING_WINDOW_DESTINATION_DISK_title() =>
        "디스크";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON() =>
        "출력 켜기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title() =>
        "이미지로 변환된 PowerPoint";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(System.Object p0) =>
        string.Format("\"{0} \" 마무리하기", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message() =>
        "모든 보고서 데이터를 삭제하시겠습니까?";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label() =>
        "ProIntelligence";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(System.Object p0) =>
        string.Format("{0} 파일을 클라우드에 업로드할 수 없습니다.", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MIGRATION_PROGRESS_MIDI_STARTING() =>
        "MIDI 맵 마이그레이션 시작";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title() =>
        "당일 마감 시까지";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_SLIDE_ELEMENT_INSERT() =>
        "디스플레이 요소 삽입";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK() =>
        "청중 외형 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_PRINT_OPTIONS_COLUMNS_label() =>
        "열";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title() =>
        "스마트 재생 목록 폴더는 로컬에 저장됩니다";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RECORDING_WINDOW_CODEC_PRORES_4444_title() =>
        "ProRes 4444";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(System.Object p0) =>
        string.Format("키:\r\n{0}", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD() =>
        "그룹 추가";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel() =>
        "필터 지우기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label() =>
        "오디오 입력:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MAIN_MENU_EDITOR_MENU_title() =>
        "편집기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL() =>
        "화면 감마 레벨 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(System.Object p0) =>
        string.Format("ProPresenter에서 미디어 관리 및 썸네일 생성을 위한 헬퍼 프로세스를 설치하지 못했습니다. ‘다시 시도’를 선택하여 다시 시도해 보십시오. 나중에 다시 시도하면 성공하는 경우가 많습니다. 이 상태에서 ProPresenter를 계속 실행하면 미디어의 썸네일이 영구적으로 누락될 수 있습니다.\r\n오류: {0}", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_IMPORT_ERROR_FAILED_TO_IMPORT_info() =>
        "미디어 가져오기 실패";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title() =>
        "정의";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_MENU_CONTINUE_DRAWING_title() =>
        "그리기 계속";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING() =>
        "라이선스 조건에 따라 공유가 허용되지 않습니다.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(System.Object p0) =>
        string.Format("{0} 클라우드에 사본이 저장되면 연결되지 않은 미디어 파일을 정리할 수 있습니다.", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info() =>
        "이 코드는 비활성 상태가 되었습니다.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EXPORT_IMAGES_PROGRESS_label(System.Object p0, System.Object p1, System.Object p2) =>
        string.Format("{0}의 이미지 내보내기 ({1}/{2})", p0, p1, p2);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message() =>
        "취소됨";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT() =>
        "슬라이드 수 소스 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title() =>
        "활성";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_MACRO_SET_NAME() =>
        "매크로 이름 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_PREFERENCES_ALERT_RESET_info() =>
        "공장 기본 설정으로 설정을 재설정하세요.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label() =>
        "오디오 재생";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_GLOBAL_POINT_UNIT() =>
        "pt";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder() =>
        "여러 URL";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_REGISTRATION_UNLICENSED_WELCOME_label() =>
        "환영합니다";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title() =>
        "브라우저에서 APlay 로그인을 완료하세요";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(System.Object p0) =>
        string.Format("다음 프레젠테이션은 삭제할 수 없었습니다:\r\n\r\n{0}", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title() =>
        "워터마크 계속하기";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_GLOBAL_VIDEO_INPUT_TYPE_NDI() =>
        "NDI";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(System.Object p0) =>
        string.Format("{0} 에 대한 다운로드 파일을 설치할 수 없습니다. 다시 다운로드해 주십시오.", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title() =>
        "수입";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_IMPORT_ERROR_MEDIA_RELINK_description() =>
        "미디어를 다시 연결할 수 없음";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_LOCALWORKSPACE_GENERIC_ERROR_message() =>
        "요청을 처리하는 과정에서 오류가 발생했습니다.\r\n나중에 다시 시도해 주세요.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CUE_INSPECTOR_INFO_TAB_title() =>
        "정보";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural() =>
        "작업 설정";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title() =>
        "이동 위치:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description() =>
        "인덱스 1-255의 미디어 재생목록 선택";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description() =>
        "작업 공간을 클라우드로 전환하려면 클라우드 동기화가 필요하지만, 현재 동기화가 일시 중지된 상태입니다. 동기화를 재개하시겠습니까?";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public System.String Get_GLOBAL_COPY_ACTION() =>
        "복사";
}
