namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
public partial class KoProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title() {
		return "계정 설정...";
	}
	/// <summary>EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label() {
		return "없음";
	}
	/// <summary>MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE(object p0) {
		return string.Format("미디어는 클라우드 전용입니다 · 이 컴퓨터에서 {0} 에 대해", p0);
	}
	/// <summary>EXPORT_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_BUTTON_title() {
		return "내보내기";
	}
	/// <summary>UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE() {
		return "소프트 반복 활성화";
	}
	/// <summary>TRANSITIONS_SNOW_PILE_name</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SNOW_PILE_name() {
		return "눈더미";
	}
	/// <summary>TEXT_LINK_PLAYBACK_MARKER_NAME_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_NAME_title() {
		return "재생 마커 이름";
	}
	/// <summary>SETTINGS_DEVICES_ARTNET_title_alternate</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_title_alternate() {
		return "Art-Net";
	}
	/// <summary>UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND() {
		return "슬라이드 비활성화";
	}
	/// <summary>MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description() {
		return "모든 미디어 파일을 이 컴퓨터로 다운로드합니다.";
	}
	/// <summary>TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label() {
		return "하단";
	}
	/// <summary>SETTINGS_VELREREL_AUTO_DOWNLOAD_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title() {
		return "프레젠테이션 및 미디어 자동 다운로드";
	}
	/// <summary>UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION() {
		return "가장자리 혼합 검은색 레벨 보정 설정";
	}
	/// <summary>MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title() {
		return "프레젠테이션 번들...";
	}
	/// <summary>IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message() {
		return "PDF 페이지를 유효한 이미지 데이터로 전환 실패";
	}
	/// <summary>MAIN_MENU_VIEW_CALENDAR_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_CALENDAR_title() {
		return "캘린더";
	}
	/// <summary>BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message() {
		return "모든 이용 가능한 성경이 사용되고 있습니다.";
	}
	/// <summary>UNDO_COMMUNICATIONS_DEVICE_SET</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_SET() {
		return "기기 설정";
	}
	/// <summary>SETTINGS_UPDATES_CHECK_FOR_UPDATES_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label() {
		return "업데이트 확인";
	}
	/// <summary>APLAY_STREAM_COVER_LOGIN_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title() {
		return "로그인";
	}
	/// <summary>DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format() {
		return "대기 중...";
	}
	/// <summary>STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title() {
		return "표시";
	}
	/// <summary>UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION() {
		return "블러 정도 설정";
	}
	/// <summary>MEDIA_BIN_MOVE_TO_TRASH_FAILED_more</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0) {
		return string.Format("그리고 {0} 더 보기", p0);
	}
	/// <summary>UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR() {
		return "색상 발동 색상 설정";
	}
	/// <summary>EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message() {
		return "계속 이용하시려면 Brightfield Media 계정에서 ProDisplay를 구독하셔야 합니다.";
	}
	/// <summary>UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR() {
		return "그림자 블러 변경";
	}
	/// <summary>TEST_PATTERN_WINDOW_CLEAR_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_CLEAR_title() {
		return "지움";
	}
	/// <summary>STICKERS_COLLECTION_UNAVAILABLE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_COLLECTION_UNAVAILABLE_title() {
		return "컬렉션을 이용할 수 없습니다";
	}
	/// <summary>EDITOR_MENU_INSERT_TIMER_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_TIMER_title() {
		return "타이머";
	}
	/// <summary>ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1) {
		return string.Format("마지막 수정일: {0}  |  {1}", p0, p1);
	}
	/// <summary>MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title() {
		return "업데이트";
	}
	/// <summary>INVALID_FILENAME_NAME_IN_USE_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_NAME_IN_USE_message(object p0) {
		return string.Format("\"{0}\" 이름은 이미 사용되고 있습니다. 다른 이름을 사용하세요.", p0);
	}
	/// <summary>MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title() {
		return "#";
	}
	/// <summary>MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title() {
		return "마스크 편집기";
	}
	/// <summary>UNIFIED_ONBOARDING_WHATS_CHANGED_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title() {
		return "몇 가지가 바뀌었습니다";
	}
	/// <summary>ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder() {
		return "이름을 입력하세요";
	}
	/// <summary>EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label() {
		return "라인 변형";
	}
	/// <summary>APP_QUIT_ANYWAYS_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_ANYWAYS_BUTTON_title() {
		return "그냥 종료";
	}
	/// <summary>CONNECTED_APPS_EXPIRY_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_title() {
		return "만료일";
	}
	/// <summary>SETTINGS_GROUPS_PAGE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_PAGE_title() {
		return "그룹";
	}
	/// <summary>IMPORT_POWERPOINT_ERROR_UNKNOWN_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message() {
		return "알 수 없는 PowerPoint 가져오기 오류";
	}
	/// <summary>EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1) {
		return string.Format("“{0}”는 이곳에서 이미 사용 중이므로, 이 내보내기 항목들은 “{1} ”로 생성될 것입니다.", p0, p1);
	}
	/// <summary>CUE_INSPECTOR_TRANSITION_TAB_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_TRANSITION_TAB_title() {
		return "전환";
	}
	/// <summary>RECORDING_WINDOW_STOP_STREAMING_BUTTON_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label() {
		return "스트림 중지";
	}
	/// <summary>DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() {
		return "오디오 재생목록 선택:";
	}
	/// <summary>ISSUE_RESOLVER_FONTS_IMPORT_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message() {
		return "글꼴을 교체하면 가져온 모든 프레젠테이션과 테마에 영향을 미칩니다.";
	}
	/// <summary>MAIN_MENU_EDIT_SPEECH_SUBMENU_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title() {
		return "설교";
	}
	/// <summary>GLOBAL_DELETE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DELETE_title() {
		return "삭제";
	}
	/// <summary>BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label() {
		return "테마";
	}
	/// <summary>RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title() {
		return "비활성";
	}
	/// <summary>TEXT_ANIMATION_GROUPING_CHARACTER_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_CHARACTER_title() {
		return "캐릭터별";
	}
	/// <summary>WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title() {
		return "복잡한 레이아웃 - 전체 화면 구성 사용";
	}
	/// <summary>APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message() {
		return "'Amazing' 재생목록을 가져오려면 계정이 필요합니다.";
	}
	/// <summary>SETTINGS_SONGSELECT_PAGE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_PAGE_title() {
		return "SongSelect by RALVAVIA";
	}
	/// <summary>SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label() {
		return "사양";
	}
	/// <summary>SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title() {
		return "향상된 (10비트)";
	}
	/// <summary>TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message() {
		return "배경 효과, 텍스트 잘라내기 또는 미디어 채우기가 이미 활성화되어 있는 동안에는 텍스트 스크롤을 활성화할 수 없습니다";
	}
	/// <summary>EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title() {
		return "상대 크기 표시";
	}
	/// <summary>LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular() {
		return "문서 1개와 미디어 파일 1개가 포함되지 않아 결과에서 누락되었습니다:";
	}
	/// <summary>SETTINGS_DEVICES_ARTNET_UNIVERSE_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label() {
		return "유니버스";
	}
	/// <summary>UNDO_CANVAS_ELEMENT_MOVE_SHAPE</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE() {
		return "모양 이동";
	}
	/// <summary>TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip() {
		return "웹 객체 삽입";
	}
	/// <summary>TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label() {
		return "왼쪽";
	}
	/// <summary>SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title() {
		return "스테이지만";
	}
	/// <summary>UNDO_SLIDE_BACKGROUND_BLUR</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BACKGROUND_BLUR() {
		return "블러 정도 설정";
	}
	/// <summary>UNDO_SLIDE_ELEMENT_SET_plural</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_SET_plural() {
		return "요소 설정";
	}
	/// <summary>IMPORT_ERROR_INTERNAL_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INTERNAL_message(object p0) {
		return string.Format("이 문서({0}) 가져오기 중 내부 오류가 생겼습니다", p0);
	}
	/// <summary>SETTINGS_NETWORK_API_DONE_button</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_DONE_button() {
		return "완료";
	}
	/// <summary>REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message() {
		return "불법 복제 소프트웨어 감지됨";
	}
	/// <summary>SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title() {
		return "없음";
	}
	/// <summary>UNDO_MESSAGES_ADD_plural</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_ADD_plural() {
		return "메시지 추가";
	}
	/// <summary>SETTINGS_DEVICES_SERIAL_INPUT_RTS_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title() {
		return "RTS";
	}
	/// <summary>UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT() {
		return "스테이지 레이아웃 추가";
	}
	/// <summary>UNDO_PLAYLIST_MOVE</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_MOVE() {
		return "재생목록 이동";
	}
	/// <summary>EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label() {
		return "개체 표시 시기:";
	}
	/// <summary>SETTINGS_INPUTS_AUDIO_INPUT_MODE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title() {
		return "모드";
	}
	/// <summary>SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title() {
		return "화면 식별";
	}
	/// <summary>PROINTELLIGENCE_STOPPING_status</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STOPPING_status() {
		return "… 중지하기";
	}
	/// <summary>RECORDING_WINDOW_RTMP_ADDRESS_placeholder</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder() {
		return "rtmps://example.com/live";
	}
	/// <summary>PRESENTATION_CONTEXT_MENU_ADD_ACTION_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title() {
		return "작업 추가";
	}
	/// <summary>SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title() {
		return "활성 작업 공간";
	}
	/// <summary>UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE() {
		return "타임라인 활성화 타임코드 설정";
	}
	/// <summary>MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0) {
		return string.Format("모든 미디어 파일을 이 컴퓨터로 다운로드합니다. {0} 에 대해.", p0);
	}
	/// <summary>UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME() {
		return "발동 시간 설정";
	}
	/// <summary>CLIPBOARD_UNAVAILABLE_ALERT_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLIPBOARD_UNAVAILABLE_ALERT_title() {
		return "클립보드를 사용할 수 없습니다";
	}
	/// <summary>LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext() {
		return "삭제된 작업 공간은 휴지통으로 이동됩니다.";
	}
	/// <summary>UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural() {
		return "정렬 추가";
	}
	/// <summary>ACTION_PALETTE_TIMER_STOP_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_STOP_title() {
		return "정지";
	}
	/// <summary>REGISTRATION_INACTIVE_SEAT_UPGRADE_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label() {
		return "좌석을 변경하려면 ‘계정 설정’으로 이동하세요.";
	}
	/// <summary>TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title() {
		return "24시간";
	}
	/// <summary>LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(object p0) {
		return string.Format("\"{0}\"가 가져오기는 되었지만 ProPresenter에서 해당 콘텐츠로 전환할 수 없었습니다. 이 콘텐츠는 작업 공간 목록에 있으므로, 이를 선택하여 다시 시도해 보실 수 있습니다. 소스 폴더는 변경되지 않았습니다.", p0);
	}
	/// <summary>SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE() {
		return "오디오 입력 제거";
	}
	/// <summary>PROP_COLLECTION_ADD_name</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_COLLECTION_ADD_name() {
		return "새 컬렉션";
	}
	/// <summary>UNDO_SCREEN_SET_NAME</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_SET_NAME() {
		return "ProScreen 이름 설정";
	}
	/// <summary>MAIN_MENU_SCREEN_DISABLE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_DISABLE_title() {
		return "비활성화";
	}
	/// <summary>VIDEO_INPUT_ALPHA_TYPE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VIDEO_INPUT_ALPHA_TYPE_title() {
		return "알파 유형";
	}
	/// <summary>LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message() {
		return "작업 공간을 생성할 수 없습니다.";
	}
	/// <summary>SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip() {
		return "알림 지움";
	}
	/// <summary>RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title() {
		return "원격 요청 무시";
	}
	/// <summary>LIBRARY_PLAYLIST_LIBRARY_HEADER_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title() {
		return "라이브러리";
	}
	/// <summary>CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label() {
		return "상단";
	}
	/// <summary>PROINTELLIGENCE_APPROVAL_REVIEW_button</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_REVIEW_button() {
		return "리뷰";
	}
	/// <summary>EDITOR_MENU_INSERT_WEB_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_WEB_title() {
		return "웹";
	}
	/// <summary>CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message() {
		return "미디어 업로드가 완료되지 않았습니다.";
	}
	/// <summary>LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title() {
		return "템플릿의 새 재생목록";
	}
	/// <summary>SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() {
		return "템플릿 편집";
	}
	/// <summary>ACTION_TYPE_PROP_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_PROP_title() {
		return "프롭";
	}
	/// <summary>UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM() {
		return "링크 생성";
	}
	/// <summary>IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object p0) {
		return string.Format("이 문서({0})는 ProPresenter와 호환되지 않습니다", p0);
	}
	/// <summary>TOOLBAR_EDITOR_VIDEO_INPUT_label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_VIDEO_INPUT_label() {
		return "비디오 입력";
	}
	/// <summary>SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title() {
		return "모든 미디어에 대해 오디오 레이어를 지웁니다";
	}
	/// <summary>SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title() {
		return "업그레이드...";
	}
	/// <summary>REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title() {
		return "구매";
	}
	/// <summary>SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() {
		return "미디어에 오디오가 있는 경우, 오디오 레이어를 지웁니다";
	}
	/// <summary>SAMPLE_CONTENT_PROGRESS_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SAMPLE_CONTENT_PROGRESS_title() {
		return "다운로드 중";
	}
	/// <summary>TEXT_ANIMATION_GROUPING_LINE_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_LINE_title() {
		return "작성자: Line";
	}
	/// <summary>GLOBAL_LOGOUT_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LOGOUT_title() {
		return "로그아웃";
	}
	/// <summary>MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title() {
		return "PowerPoint를 이미지로 변환하기…";
	}

}
