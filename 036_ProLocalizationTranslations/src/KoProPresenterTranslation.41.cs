namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
	// generated
    public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message()
	=> "예기치 못한 오류";

    // generated
    public string Get_WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title()
	=> "ProContent에 대해 자세히 알아보기 >";

    // generated
    public string Get_MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title()
	=> "업데이트 확인";

    // generated
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip()
	=> "자동 보고에 연결되지 않음";

    // generated
    public string Get_SETTINGS_DEVICES_HARDWARE_SERIAL_title()
	=> "시리얼";

    // generated
    public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_title()
	=> "APlay에서 이 계정에 해당하는 재생 목록을 찾지 못했습니다.";

    // generated
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_tooltip()
	=> "쉬운 보기";

    // generated
    public string Get_MESSAGES_NOTIFICATION_SHOW_NOW_BUTTON_title()
	=> "지금 표시";

    // generated
    public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title()
	=> "모드 설정";

    // generated
    public string Get_SETTINGS_GROUPS_UNDO_ADD_plural()
	=> "그룹 추가";

    // generated
    public string Get_PROINTELLIGENCE_LIVE_TARGET_TIMERS_title()
	=> "타이머";

    // generated
    public string Get_GLOBAL_REMOVE_title()
	=> "제거";

    // generated
    public string Get_ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title()
	=> "그룹 지우기 선택:";

    // generated
    public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_title()
	=> "모두 정지";

    // generated
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title()
	=> "모든 스테이지 화면";

    // generated
    public string Get_SETTINGS_GENERAL_SUPPORT_FILES_PATH_title()
	=> "경로";

    // generated
    public string Get_CLOUDWORKSPACE_UPDATE_LATER_button()
	=> "나중에 업데이트";

    // generated
    public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_message()
	=> "결제가 처리되지 않았습니다.";

    // generated
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title()
	=> "자동 채우기";

    // generated
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE()
	=> "필드 유형 변경";

    // generated
    public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info()
	=> "텍스트 스크롤 활성화를 위해 텍스트 빌드를 비활성화하시겠습니까?";

    // generated
    public string Get_TEXT_INSPECTOR_SCROLLING_title()
	=> "스크롤";

    // generated
    public string Get_SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title()
	=> "그룹에 연결되어 있지 않습니다.\r\n추가(+)를 클릭하여 연결을 추가합니다.";

    // generated
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR()
	=> "모든 캘린더 일정";

    // generated
    public string Get_STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip()
	=> "모든 스티커로 돌아가기";

    // generated
    public string Get_MAIN_TOOLBAR_LOOK_BUTTON_toolTip(object p0)
	=> $"\"{p0}\" 외형이 활성 상태입니다.\r\n\r\n활성 외형을 변경하세요.";

    // generated
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_OPACITY_label()
	=> "투명도";

    // generated
    public string Get_PROINTELLIGENCE_HISTORY_title()
	=> "대화";

    // generated
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title()
	=> "넓게";

    // generated
    public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description(object p0)
	=> $"이 작업 공간을 내보내려면 {p0} 의 디스크 공간이 더 필요합니다. 공간을 확보한 후 다시 시도하십시오.";

    // generated
    public string Get_PRESENTATION_MULTITRACKS_FAILED_Message(object p0)
	=> $"MultiTracks에 문제가 발생했습니다. 오류 코드: {p0}";

    // generated
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_title()
	=> "슬라이드 지움";

    // generated
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_COPY_STYLE_BUTTON_title()
	=> "스타일 복사";

    // generated
    public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT()
	=> "추가적인 도움이 필요하시면 MultiTracks 지원팀에 문의하시기 바랍니다.";

    // generated
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label(object p0)
	=> $"{p0} 가져오기";

    // generated
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_CENTER()
	=> "가운데 정렬";

    // generated
    public string Get_SETTINGS_DEVICES_ACTION_ACCEPT_ON_title()
	=> "수신";

    // generated
    public string Get_PROINTELLIGENCE_WAITING_MINUTES_format(object p0)
	=> $"{p0} min";

    // generated
    public string Get_SETTINGS_VELREREL_LOGOUT_BUTTON_title()
	=> "로그아웃";

    // generated
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title()
	=> "제목 상자";

    // generated
    public string Get_PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip()
	=> "이 프레젠테이션에는 해결이 필요한 충돌이 있습니다.";

    // generated
    public string Get_UNDO_MEDIA_SET_CROP_ENABLED()
	=> "자르기 활성화";

    // generated
    public string Get_TIMERS_ADD_BUTTON_tooltip()
	=> "타이머 추가";

    // generated
    public string Get_BIBLE_FOOTER_ADD_VERSE_BUTTON_title()
	=> "절";

    // generated
    public string Get_THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message(object p0)
	=> $"{p0}을(를) 삭제하시겠습니까?";

    // generated
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title()
	=> "자동 처리 시간";

    // generated
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_NOTES()
	=> "노트 변경";

    // generated
    public string Get_MAIN_TOOLBAR_THEME_BUTTON_toolTip()
	=> "선택에 테마 적용";

    // generated
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title()
	=> "가져오기 및 링크";

    // generated
    public string Get_ACTION_PALETTE_HLS_STREAM_WINDOW_title()
	=> "동영상 스트림";

    // generated
    public string Get_SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title()
	=> "발표";

    // generated
    public string Get_PRESENTATION_HEADER_TIMELINE_LOOP_tooltip()
	=> "반복";

    // generated
    public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title()
	=> "백업에서 복원";

    // generated
    public string Get_APP_OUTDATED_ALERT_message()
	=> "ProPresenter 구버전";

    // generated
    public string Get_SETTINGS_MEDIA_PAGE_title()
	=> "미디어";

    // generated
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_definition()
	=> "수동 비활성화까지 끔";

    // generated
    public string Get_SETTINGS_RESI_ACCOUNT_STATUS_title()
	=> "상태";

    // generated
    public string Get_SETTINGS_NETWORK_ENABLE_title()
	=> "활성화";

    // generated
    public string Get_SETTINGS_APLAY_MARKETING_MEDIA_description()
	=> "APlay를 통해 커리큘럼 동영상이 안전하게 스트리밍되므로, 예배 중에는 안정적인 인터넷 연결만 유지하면 항상 최신 버전을 보여줄 수 있습니다.";

    // generated
    public string Get_UNDO_MACROS_MOVE_plural()
	=> "매크로 이동";

    // generated
    public string Get_PROINTELLIGENCE_STEPS_COLLAPSED_value()
	=> "접힘";

    // generated
    public string Get_TIMECODE_WINDOW_CUE_IDENTIFIER_title(object p0, object p1)
	=> $"{p0} - {p1}";

    // generated
    public string Get_TEXT_ANIMATION_MOTION_SHRINK_title()
	=> "축소";

    // generated
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_BUTTON_title()
	=> "참가";

    // generated
    public string Get_EFFECT_PARAMETER_RED_name()
	=> "빨간색";

    // generated
    public string Get_PRESENTATION_HEADER_NOTES_placeholder()
	=> "운영자 노트";

    // generated
    public string Get_TRANSPORT_PLAY_tooltip()
	=> "재생";

    // generated
    public string Get_TRANSITIONS_DOOR_name()
	=> "문";

    // generated
    public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(object p0)
	=> $"기본값 바로가기: {p0}";

    // generated
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more()
	=> "자세히 알아보기";

    // generated
    public string Get_TIMECODE_POPUP_CHANNEL_label()
	=> "채널";

    // generated
    public string Get_UNDO_PLAYBACK_MARKER_REMOVE_plural()
	=> "마커 제거";

    // generated
    public string Get_MIGRATION_WINDOW_title()
	=> "마이그레이션";

    // generated
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT()
	=> "라인 채우기 마스크 수평 조정 설정";

    // generated
    public string Get_ERROR_SET_LOOP_DURATION()
	=> "초 단위의 양수로 지속 시간을 입력하세요.";

    // generated
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(object p0, object p1, object p2, object p3)
	=> $"{p0}/{p1} ({p2}/초) - {p3} 남음";

    // generated
    public string Get_TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title()
	=> "폭";

    // generated
    public string Get_PLAYBACK_MARKERS_ADD_BUTTON_title()
	=> "마커 추가";

    // generated
    public string Get_RECORDING_DISK_SPACE_STATUS_LOW_title()
	=> "디스크 공간 부족";

    // generated
    public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title()
	=> "재생목록에 저장";

    // generated
    public string Get_PLAYBACK_MARKERS_EDIT_MARKERS_title()
	=> "마커 편집...";

    // generated
    public string Get_MAIN_MENU_HELP_RELEASE_NOTES_title()
	=> "릴리스 노트";

    // generated
    public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message(object p0, object p1)
	=> $"{p0} 프리셋을 사용하여 캡처를 시작하는 동안 {p1} 오류가 발생했습니다.";

    // generated
    public string Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label()
	=> "캡처 시작 중";

    // generated
    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title()
	=> "지정 시간까지 카운트다운";

    // generated
    public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message()
	=> "그룹 생성 중...";

    // generated
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description(object p0)
	=> $"{p0} 클라우드 작업 공간을 다운로드하시겠습니까?";

    // generated
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label()
	=> "모드:";

    // generated
    public string Get_TEXT_LINK_SLIDE_OBJECT_title()
	=> "슬라이드 개체";

    // generated
    public string Get_ERROR_SET_LOOP_COUNT()
	=> "양의 정수를 입력하세요.";

    // generated
    public string Get_SETTINGS_SCREENS_RENDERING_HEADER_title()
	=> "렌더링";

    // generated
    public string Get_CLOUDWORKSPACE_CALCULATING_SIZE_title(object p0)
	=> $"크기 계산 {p0}";

    // generated
    public string Get_WELCOME_WINDOW_MIGRATE_label()
	=> "기존 ProPresenter 정보 마이그레이션";

    // generated
    public string Get_ISSUE_RESOLVER_CANCEL()
	=> "취소";

    // generated
    public string Get_UNDO_CALENDAR_DISABLE()
	=> "캘린더 비활성화";

    // generated
    public string Get_SETTINGS_NETWORK_API_TOKEN_NAME_title()
	=> "이름";

    // generated
    public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(object p0)
	=> $"다음 프레젠테이션을 불러올 수 없습니다:\r\n{p0}";

    // generated
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_button()
	=> "클라우드로 전환";

    // generated
    public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title()
	=> "전체 할당";

    // generated
    public string Get_EDITOR_MENU_SELECT_ELEMENT_title()
	=> "요소 선택";

    // generated
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title()
	=> "오른쪽 중앙";

    // generated
    public string Get_UNDO_SLIDE_GUIDELINE_INSERT_plural()
	=> "가이드라인 삽입";

    // generated
    public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message()
	=> "라이브러리에 추가된 항목이 없습니다. 목록에서 다른 재생 목록을 선택하세요.";

    // generated
    public string Get_UNIFIED_ONBOARDING_STEP_WORKSPACE_title()
	=> "작업 공간";

    // generated
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label()
	=> "리트리거";

    // generated
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_title()
	=> "장치 설정";

    // generated
    public string Get_SETTINGS_APLAY_ORGANIZATION_title()
	=> "조직";

    // generated
    public string Get_MAIN_TOOLBAR_STATUS_BUTTON_label()
	=> "상태";

    // generated
    public string Get_CAPTURE_ACTION_MANAGED_MEDIA_FOLDER_ALERT_message(object p0)
	=> $"{p0}라는 이름의 사전 설정을 사용하여 캡처를 시작할 수 없습니다. ProPresenter는 대상 폴더 내의 미디어를 관리하며, 어떤 항목에서도 사용되지 않는 파일은 삭제할 수 있습니다. 다른 대상 폴더를 선택하십시오.";

    // generated
    public string Get_ATTACH_FILE_TYPE_CRASH_REPORT_title()
	=> "충돌 보고서";

    // generated
    public string Get_RECORDING_WINDOW_SAVE_TO_DOCUMENTS_title()
	=> "문서";

    // generated
    public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural()
	=> "스테이지 레이아웃 추가";

    // generated
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(object p0, object p1)
	=> $"이 버전은 새로운 작업 공간 형식을 사용하므로, 호환성을 위해 “{p0}”을 업그레이드해야 합니다. 기존 작업 공간은 그대로 유지되며, 이전 버전에서는 계속해서 해당 작업 공간을 열 수 있습니다. 버전 22에서 수행하는 작업은 업그레이드된 사본에서 이루어지므로, 원본에는 반영되지 않습니다.\r\n\r\n이 작업 공간의 일부는 온라인에 저장되어 있어 아직 이 컴퓨터에 없습니다. About {p1} 업그레이드를 시작하기 전에 이 파일을 다운로드해야 하며, 다운로드 진행 상황이 표시됩니다. 인터넷 연결 상태에 따라 다운로드 시간이 업그레이드 자체보다 훨씬 더 오래 걸릴 수 있습니다.\r\n\r\n새로운 작업 공간으로 시작하고 싶다면, 이 작업 공간은 나중에 가져올 수 있습니다.";

    // generated
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label()
	=> "색상 발동";
}
