#nullable enable

using System.CodeDom.Compiler;

namespace Pro.Localization.Translations ;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title() =>
        $"입력 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MTID_label(object p0) =>
        $"MTID #{p0}";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag() =>
        $"로컬 작업 공간";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title() =>
        $"자세한 정보...";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_MOVE() =>
        $"디스플레이 요소 이동";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message() =>
        $"텍스트 잘라내기가 이미 활성화되어 있는 동안에는 텍스트 빌드를 활성화할 수 없습니다";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO() =>
        $"가로세로비율 해제";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object p0) =>
        $"'{p0}'에서 미디어를 'Cloud Only'로 전환할까요?";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle() =>
        $"이 기기에서 비공개로 작업하세요. 어떤 정보도 공유되거나 동기화되지 않습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RATE_LIMITED_message(object p0) =>
        $"ProIntelligence가 현재 바쁩니다. {p0} 초 후에 다시 시도해 주세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title() =>
        $"없음";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR() =>
        $"스테이지 메시지 점멸 색상 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title() =>
        $"미디어";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title() =>
        $"새 절에서 자르기";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_FILTER_name() =>
        $"색상 필터";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_MARKETING_label() =>
        $"Resi는 전례 없는 품질과 탄력성으로 실시간 스트리밍할 수 있는 더 나은 방법입니다. 버퍼링 휠, 드롭아웃 및 글리치 같은 \"특수 효과\"를 제거하여 청중 수 및 평균 시청자 지속 시간을 증가시키고, 인터넷이 완전히 중단되거나 핫스팟 등 좋지 않은 연결 상태에서도 스트리밍을 완벽하게 유지하세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title() =>
        $"라이브러리에서 보기";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_label() =>
        $"주소:";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_NEW_LOOK_name() =>
        $"외형";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP() =>
        $"탭 정지 제거";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label() =>
        $"감마";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEMPLATE_CANCELLING_label(object p0) =>
        $"{p0} 적용 취소 중";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title() =>
        $"테마 슬라이드";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title() =>
        $"반복";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message() =>
        $"이 프레젠테이션의 제목을 입력하세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title() =>
        $"VelreRel Services에 업로드";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title() =>
        $"메인에서 듣기";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(object p0) =>
        $"이미지 데이터를 다음으로 쓰기 실패: {p0}";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label() =>
        $"주소";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_MESSAGE_title() =>
        $"메시지";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_ZOOM_mac_title() =>
        $"줌";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_NO_ACTIVITY_message() =>
        $"아직 이 API를 사용한 사례가 없습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMECODE_label() =>
        $"타임코드";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_AUDIO_BIN_title() =>
        $"오디오 빈";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_PROGRESS_LOADING_title(object p0) =>
        $"“{p0} ” 불러오는 중";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(object p0) =>
        $"“{p0}”가 가져오지 못했습니다. 해당 미디어가 재생 중이거나 다른 앱에서 열려 있는 경우, 재생을 중지한 후 다시 시도해 주세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() =>
        $"클라우드 작업 공간";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label() =>
        $"스트림 시작";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() =>
        $"버전 22로 마이그레이션하는 과정에서, 이전 작업 공간에 있던 일부 항목을 업그레이드할 수 없었습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info() =>
        $"더 많은 좌석을 구매하려면 ProPresenter 구독으로 업그레이드하세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title() =>
        $"클라우드 워크스페이스 만들기";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_COLLECTION_DEFAULT_name() =>
        $"기본 컬렉션";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() =>
        $"전체 화면 구성 열기 >";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message() =>
        $"ProPresenter를 계속 실행하십시오.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0) =>
        $"연결 끊김 - {p0}";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH() =>
        $"영어";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist() =>
        $"프레젠테이션을 추가할 라이브러리를 선택하세요";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title() =>
        $"한꺼번에";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message() =>
        $"미디어 다운로드가 완료되지 않았습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REMOVE_plural() =>
        $"효과 제거";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title() =>
        $"재생/일시정지 토글 전송";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label() =>
        $"배경:";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title() =>
        $"시스템 시계";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TOON_name() =>
        $"툰";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title() =>
        $"썸네일 배경색";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title() =>
        $"배경";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description() =>
        $"이 작업은 되돌릴 수 없습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title() =>
        $"작업 공간 목록을 재설정할 수 없습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DONE() =>
        $"완료";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title() =>
        $"클립보드의 텍스트…";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object p0) =>
        $"“{p0}”는 이 대상 경로에 이미 존재합니다. 이름을 변경한 후 계속하십시오.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title() =>
        $"모든 청중 화면";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle() =>
        $"작업 공간을 클라우드에 동기화하여 어디서나 업무를 처리할 수 있습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0) =>
        $"“{p0} ” 준비하기";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label() =>
        $"폭";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title() =>
        $"구성된 스테이지 화면 없음";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME() =>
        $"요소 빌드 지연 시간 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL() =>
        $"HDR 최대 밝기 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_OUT_subtitle() =>
        $"아웃";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR() =>
        $"텍스트 배경 색상 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title() =>
        $"다운로드 표시";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING() =>
        $"모든 코너 핀 값 재설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_WORKSPACE_HEADER_title() =>
        $"작업 영역";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button() =>
        $"동기화 및 변환 재개";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0) =>
        $"{p0}를 다운로드할 수 없습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title() =>
        $"그룹";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title() =>
        $"조직";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title() =>
        $"작업 공간 삭제가 불가능합니다";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_10() =>
        $"99번을 떠나 잃어버린 슬라이드 하나를 찾으러 가다…";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_RANDOMNESS_name() =>
        $"무작위";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_heading() =>
        $"ProPresenter 실행 오류";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0) =>
        $"“{p0}” 작업 공간을 다운로드하려면 ProPresenter를 업데이트하십시오.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH() =>
        $"스트로크 폭 변경";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0) =>
        $"빌드 {p0} 이후";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT() =>
        $"다음";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED() =>
        $"지원이 되지 않는 형식입니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER() =>
        $"곡 번호 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label() =>
        $"강조 표시된 이름을 수정하면 계속 진행할 수 있습니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message() =>
        $"Planning Center에 요청이 너무 많습니다. 잠시 기다린 후 다시 시도해 주세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title() =>
        $"다운로드 라이브러리";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_title() =>
        $"네트워크 이름";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0) =>
        $"로딩 중 {p0}…";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title() =>
        $"새 재생목록 템플릿";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TAGS_title() =>
        $"태그";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label() =>
        $"오른쪽";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE() =>
        $"그림자";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT() =>
        $"목록 들여 쓰기 설정";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title() =>
        $"입력";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title() =>
        $"미사용";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title() =>
        $"표시";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label() =>
        $"일";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_HARDWARE_label() =>
        $"하드웨어";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_APPLICATION_NAME() =>
        $"ProPresenter";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text() =>
        $"ProContent 서버에 연결하는 동안 오류가 발생했습니다.\r\n몇 분 후에 다시 시도하세요.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title() =>
        $"포맷";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_CLEAR_title() =>
        $"마지막 프레임 이후 비움";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title() =>
        $"부트 볼륨";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button() =>
        $"모두 읽음 처리";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title() =>
        $"동영상 스트림…";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title() =>
        $"다른 창 숨기기";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title() =>
        $"1시간 동안";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc() =>
        $"렌더링된 모든 콘텐츠의 프레젠테이션 및 슬라이드 배경색을 무시합니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info() =>
        $"현재, 절에서 자르기 옵션이 활성화되지 않았습니다. 여러 전환 시 슬라이드가 절에서 자르기로 생성됩니다.";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title() =>
        $"SDI 및 NDI";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL() =>
        $"모든 기기 제거";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title() =>
        $"브로드캐스트";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title() =>
        $"다른 컴퓨터에서 마이그레이션할까요?";
}
