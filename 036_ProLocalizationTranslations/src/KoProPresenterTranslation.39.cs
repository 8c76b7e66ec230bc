using System;
using System.CodeDom.Compiler;
using Pro.Localization.Translations;

namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation {
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_RESI_ACCOUNT_MANAGE_title() => "관리...";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP() => "타임라인 반복 여부 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MESSAGES_WINDOW_HIDE_BUTTON_title() => "숨기기";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(Object p0) => String.Format("\"{0} \"용 변환된 문서 업로드", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title() => "정지";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING() => "코너 핀 활성화";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label() => "라이브러리 재생목록";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SIDEBAR_CLEAR_TO_LOGO_title() => "로고 지움";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TIMERS_HEADER_title() => "타이머";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title() => "수평으로 뒤집기";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message() => "MelvoVio 측에서 클라우드 동기화 서비스를 일시적으로 중단했기 때문에, 현재 이 기능을 사용할 수 없습니다. 작업 내용은 이 컴퓨터에 저장되어 있습니다. 서비스가 복구되면 ProPresenter를 다시 시작한 후 다시 시도해 주세요.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_NO_INTERNET_CONNECTION_message() => "네트워크 연결이 감지되지 않음";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title() => "미묘한";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() => "다음 슬라이드:";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note() => "사용자의 입력 내용, 첨부 파일, 그리고 ProIntelligence가 조회하는 라이브러리 및 재생 목록 세부 정보는 MelvoVio의 ProIntelligence 서비스로 전송됩니다. ProPresenter는 자동 승인 기능을 켜지 않은 경우, 화면에 표시된 내용이나 되돌릴 수 없는 변경 사항을 수정하기 전에 사용자에게 확인을 요청한 후 직접 변경을 수행합니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLEAR_GROUPS_IMPORT_ICON_title() => "가져오기 아이콘";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title() => "이벤트의 반복 유형 변경";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name() => "그룹";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title() => "크기 조정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title() => "로그인";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label() => "정지";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label() => "ProPresenter가 제공하는 모든 기능을 활용하고 워터마크 없이 프레젠테이션을 진행하세요.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title() => "오디오 스트림… 에서 발췌";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label() => "인덱스별 선택";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_ANIMATION_MOTION_GROW_title() => "성장";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL() => "화면 빨간색 레벨 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE() => "탭 정지 유형 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(Object p0) => String.Format("{0} 정렬", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title() => "짝수";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_EDIT_DESELECT_ALL_title() => "모두 선택 해제";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_PLAYBACK_MARKER_REMOVE() => "마커 제거";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural() => "그룹 제거";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status() => "만료됨";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title() => "작업 공간 이름이 복원되지 않았습니다";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_LINK_CURRENT_SLIDE_title() => "현재 슬라이드";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title() => "레이아웃";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROINTELLIGENCE_WINDOW_title() => "ProIntelligence";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title() => "시간 값은 최대 4개의 섹션까지 보유할 수 있습니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_KALEIDOSCOPE_1_name() => "만화경 1";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title() => "CCLI에 곡 사용 자동 보고";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_PROCONTENT_NAME() => "ProContent";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label() => "콘텐츠";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_NETWORK_API_HEADER_title() => "API 이용";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_PREVIOUS_TICKET_label() => "이 문제에 대해 MelvoVio 지원 티켓이 이미 열려 있습니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE() => "타사 라이선스 문서를 열 수 없습니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(Object p0) => String.Format("로드할 수 없음 {0}", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_PARAMETER_AMOUNT_name() => "수량";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_COLOR_BURN_name() => "색상 번";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DOCUMENT_SLIDE_REMOVE() => "슬라이드 제거";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip() => "알림";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title() => "슬라이드";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label() => "시간";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip() => "미디어 객체 삽입";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label() => "슬라이드의 폭과 높이를 입력하세요.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title() => "메시지";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title() => "커뮤니케이션";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label() => "발표자석";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WELCOME_WINDOW_APPENDIX_BLOG_title() => "블로그";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(Object p0, Object p1) => String.Format("{0} 프레젠테이션 · {1} 슬라이드", p0, p1);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUD_ONBOARDING_ERROR_ALERT_title() => "가격 정보 불러오기 실패";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_FIRST_SIGN_UP_title() => "회원 가입";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_VIEW_VELREREL_title() => "VelreRel";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label() => "타임라인 시작:";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title() => "왼쪽 하단에서";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_PLAYLIST_PICKER_EMPTY_title() => "APlay에서 이 계정에 해당하는 재생 목록을 찾지 못했습니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info() => "파일이 손상되었거나, 파워포인트 파일이 아닐 수도 있습니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET() => "그림자 오프셋 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_MENU_MAKE_EDITABLE_title() => "편집 가능하게 만들기";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip() => "테이블 보기";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS() => "프롭스 비활성화";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY() => "텍스트 티커 반복 지연 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_FILL_LINK_VELREREL_THEME_LIGHT_title() => "라이트";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_ERROR_IMPORT_FAILED_description() => "가져오기 실패";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_THEMES_CREATE_FOLDER_WINDOW_title() => "새 테마 폴더";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE() => "색상 발동 제거";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip() => "기본 전환 사용";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_WINDOW_AUDIO_BUTTON_title() => "라우팅...";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title() => "테마 가이드 표시";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ONBOARDING_DOWNLOAD_CONTENT_title() => "콘텐츠 다운로드";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title() => "스테이지 편집기";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PLAYLIST_GLOBAL_DELETE_CUES_title() => "큐 삭제";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME() => "대체 테마 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSPORT_GO_TO_END_30_tooltip() => "마지막에서 30초로 이동";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button() => "문제 신고하기";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(Object p0) => String.Format("미디어 - {0}을(를) 찾지 못함", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title() => "클라우드";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_FORM_EMAIL_label() => "이메일";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(Object p0) => String.Format("파일은 업로드가 완료되면 이 컴퓨터에서 삭제됩니다. 자세한 내용은 {0} 에서 확인하세요.", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_EDITOR_TEXT_SET_COLOR() => "텍스트 색상 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title() => "남은 시간 있음";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(Object p0) => String.Format("\"{0} \"에서 문서 변환하기", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_OUTPUT_RESIZE() => "출력 크기 조정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label() => "안 함";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title() => "새로 고침";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title() => "발동된 프레젠테이션 표시";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title() => "선호하는 언어:";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_EFFECT_ENABLE() => "효과 활성화 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_FORM_NAME_label() => "성명";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label() => "업데이트 이용 가능";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_NO_SELECTION() => "선택 없음";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_STEP_DONE_title() => "완료";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CRASH_REPORT_FORM_DESCRIPTION_label() => "다음을 포함해 주세요:\r\n  - 문제에 대한 명확한 설명\r\n  - 문제를 재현하기 위한 단계별 설명 (가능한 경우)\r\n  - 고객님이 예상했던 결과\r\n  - 고객님이 실제로 본 결과";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message() => "좌석을 변경할 수 없습니다";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title() => "ProPresenter Control";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label() => "계정 상태 확인 중...";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(Object p0) => String.Format("{0} 입력", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_NOISY_ZOOM_name() => "거친 줌";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title() => "새 Syphon";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info() => "비밀번호가 활성화된 경우, AirPlay 기능을 사용하려면 비밀번호를 설정해야 합니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_TIMERS_SET_plural() => "타이머 설정";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title() => "선택된 청중 외형 없음";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label() => "마스터 - 정렬을 선택하여 프레젠테이션 플로우를 사용자 정의하세요.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROINTELLIGENCE_STEP_RUNNING_status() => "작업 중...";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder() => "https://…/master.m3u8";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_RESI_PAGE_title() => "Resi";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label() => "클라우드 에디터 라이선스 수";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_TO_PRODISPLAY_TAGS_description() => "태그를 추가하면 쉽게 찾을 수 있고 모든 곳에 표시됩니다.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message() => "ProPresenter에서 현재 귀하의 계정을 확인할 수 없습니다. 업그레이드된 작업 공간은 바로 사용할 수 있으며, 언제든지 클라우드로 이동할 수 있습니다.";
}
