using Pro.Common;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_MARKETING_description()
    {
        return "Resi는 전례 없는 품질과 복원력을 갖춘 더 나은 라이브 스트리밍 방법입니다. 버퍼링 휠, 드롭아웃, 글리치와 같은 '특수 효과'를 제거하여 청중와 평균 시청 시간을 늘리고, 인터넷이 완전히 끊기거나 핫스팟과 같은 연결 상태가 좋지 않은 경우에도 완벽한 스트리밍을 유지하세요.\r\n\r\n하나의 스트림에서 Facebook, YouTube, 앱, 웹 사이트, 임베드 코드 등 여러 대상에 전송할 수 있습니다. 예약된 시뮬레이션 라이브로 나중에 이벤트를 다시 브로드캐스트할 수 있습니다. 실시간으로 집계된 분석을 통해 청중을 파악하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_APPLY_PRESET()
    {
        return "효과 프리셋 적용";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title()
    {
        return "로컬 머신에서 실행 중인 소스 표시";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_title()
    {
        return "VelreRel Live";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title()
    {
        return "원격 요청 무시";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_CANCELLING_label()
    {
        return "텍스트 스타일 적용 취소 중";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STREAM_WINDOW_NEW_VIDEO_title()
    {
        return "새로운 동영상 스트림";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title()
    {
        return "전경";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip()
    {
        return "정렬";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_title()
    {
        return "ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title()
    {
        return "다음으로 이동";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message()
    {
        return "클라우드에 액세스할 수 없음";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title()
    {
        return "모두";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TIMECODE_title()
    {
        return "타임코드";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title()
    {
        return "공지사항";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title()
    {
        return "비트 심도 설정은 ProPresenter를 다음에 실행할 때 적용됩니다.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_UPGRADE_label()
    {
        return "계정 설정에서 ProPresenter를 활성화하면 워터마크가 제거되고 ProPresenter의 모든 기능을 이용할 수 있습니다.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title()
    {
        return "타사 라이선스…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_START_BUTTON_title()
    {
        return "마이그레이션 시작";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label()
    {
        return "미디어 가져오기";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_3()
    {
        return "최대 효율을 위한 최적화 및 조정…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING()
    {
        return "자간 설정";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_GENERIC_message(object p0)
    {
        return string.Format("'{0}'에서 작업 수행 불가.\r\n\r\nProPresenter를 다시 시작하고 시도하세요. 문제가 지속되면 지원팀에 문의하세요.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
    {
        return string.Format("대상 디렉터리 {0}에 작업 공간을 생성하지 못했습니다.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
    {
        return "수평";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label()
    {
        return "색상 변경";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
    {
        return "오디오";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title()
    {
        return "프레젠테이션 타임라인 정지";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ADD_plural()
    {
        return "큐 추가";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title()
    {
        return "모두 대문자";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title()
    {
        return "프레젠테이션 이름";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message()
    {
        return "Resi 대상 그룹 불러오기 오류. 네트워크 설정를 확인하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0)
    {
        return string.Format("“{0}”는 사용된 모든 곳에서 기존 미디어를 대체했으나, 이곳에는 추가되지 않았습니다. 다시 추가해 보세요.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title()
    {
        return "프리코러스";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title()
    {
        return "하드웨어";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title()
    {
        return "라인 리턴 제거";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME()
    {
        return "헤더 이름 설정";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title()
    {
        return "스트림 시작";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_INSERT_plural()
    {
        return "마스크 삽입";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_info()
    {
        return "vendor.example의 모든 리디렉션 제거를 위해 시스템 관리자에게 문의하십시오.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_MOVE_plural()
    {
        return "라벤 이동";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title()
    {
        return "S";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural()
    {
        return "그룹 이동";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message()
    {
        return "사용 가능한 성경 사본 없음";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE()
    {
        return "둥근 직사각형";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title()
    {
        return "다운로드 진행 중";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_VERSION_title()
    {
        return "버전";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info()
    {
        return "이 성경은 현재 라이선스에 대해 활성화되지 않았습니다.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_NAME()
    {
        return "이름 설정";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_COMMUNICATION_title()
    {
        return "커뮤니케이션";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_DELETES_title()
    {
        return "삭제";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title()
    {
        return "그룹 지우기";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE()
    {
        return "비디오 입력 이동";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label()
    {
        return "다음 슬라이드";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title()
    {
        return "영화";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title()
    {
        return "유형";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title()
    {
        return "구절 1";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label()
    {
        return "발표자석";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title()
    {
        return "RALVAVIA 사용 보고서";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title()
    {
        return "상단";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0)
    {
        return string.Format("연결 끊김 - {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0)
    {
        return string.Format("이 컴퓨터에서 이 작업 공간의 재생 목록이 누락되어 이곳에서 다시 생성되었습니다. ProPresenter는 변경 사항을 잃지 않고 다시 생성된 재생 목록을 공유된 사본과 병합할 수 없었기 때문에, 이 작업 공간은 이제 로컬로 전환되었습니다. 로컬 데이터는 삭제되지 않았으며, 클라우드 사본도 변경되지 않았습니다. 이 작업 공간을 다시 게시할 수 있습니다.\r\n\r\n작업 공간: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title()
    {
        return "축소";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title()
    {
        return "캔버스에 맞추기";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_SPEED_label()
    {
        return "속도";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT()
    {
        return "크기 조정 정렬 설정";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_title()
    {
        return "유형:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition()
    {
        return "오디오가 포함된 전경 비디오가 재생 중일 때 오디오 입력을 자동으로 비활성화합니다.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LOADING_label()
    {
        return "… 불러오는 중";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WIND_name()
    {
        return "바람";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title()
    {
        return "25fps";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title()
    {
        return "크게";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOCUS_TEST_PATTERN_title()
    {
        return "초점";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1)
    {
        return string.Format("{0} / {1}", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_LIQUID_DROPLETS_name()
    {
        return "액체 방울";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip()
    {
        return "ProIntelligence는 귀하의 승인을 기다리고 있습니다.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_title()
    {
        return "해제:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title()
    {
        return "코러스 3";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_COMING_SOON_title()
    {
        return "곧 출시 예정";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title()
    {
        return "제출";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_SELECTED_PATTERN_label()
    {
        return "테스트 패턴";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title()
    {
        return "다시 시도";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_title()
    {
        return "테마 내보내기";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title()
    {
        return "모드";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition()
    {
        return "링크된 비디오 입력이 청중 화면에 표시될 때 오디오 입력을 자동으로 활성화합니다.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title()
    {
        return "장치";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CREATE_PROP_COLLECTION_title()
    {
        return "프롭 컬렉션 생성";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message()
    {
        return "피드백을 보낼 수 없습니다. 자세한 내용은 로그를 참조하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DUPLICATE_title()
    {
        return "복제";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0)
    {
        return string.Format("\"{0}\" 특정 이름이 너무 깁니다. 다른 이름을 사용하세요.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SOLID_COLOR_TEST_PATTERN_title()
    {
        return "단색";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_button()
    {
        return "이 작업 공간 유지하기";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DECAY_name()
    {
        return "부식";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_FILE_FEED_title()
    {
        return "파일";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip()
    {
        return "커스텀 도형 객체 삽입";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name()
    {
        return "샘플";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
    {
        return "연결 상태를 확인한 다음 ‘새로 고침’을 선택하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title()
    {
        return "컨트롤 채널";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_title()
    {
        return "재생 마커";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label()
    {
        return "경유 연결";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_title()
    {
        return "프레젠테이션 이름";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message()
    {
        return "라이브러리에 추가된 항목이 없습니다. APlay에 로그인한 후 다시 시도해 주세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title()
    {
        return "H.265 소프트웨어";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info()
    {
        return "다른 이름을 사용하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
    {
        return "NotchLC";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
    {
        return "과거 서비스 계획 표시";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
    {
        return "알림";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
    {
        return "시간";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title()
    {
        return "프롭스 편집기";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1)
    {
        return string.Format("{0} x {1}", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description()
    {
        return "인덱스 1-255의 타이머 정지";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description()
    {
        return "APlay 재생목록에서 가져오는 기능은 단방향입니다. ProPresenter에서 변경한 내용은 APlay로 다시 전송되지 않습니다. 미디어를 스트리밍하려면 예배 진행 중 안정적인 인터넷 연결이 필요합니다. 스트리밍 전에 재생목록을 수정해야 하나요? APlay로 돌아가서 예배 미디어 편집을 계속하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
    {
        return "GlobalCache";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_SETTINGS_title()
    {
        return "모든 기기에서 프레젠테이션, 미디어 및 설정을 실시간으로 동기화하여 어디서나 협업하세요.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_ORGANIZATION_title()
    {
        return "조직";
    }
}
