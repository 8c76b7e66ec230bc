#pragma warning disable
namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title()
	{
		return "ProPresenter 문서에 폴더를 선택하세요";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info()
	{
		return "이 작업은 되돌릴 수 없습니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title()
	{
		return "브릿지 1";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title()
	{
		return "오디오 트랙 유형으로 설정";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button()
	{
		return "폴더 열기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
	{
		return "각도";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_AUDIO_MEDIA_title()
	{
		return "오디오";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title()
	{
		return "모두 고정 해제";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description()
	{
		return "조직의 클라우드 작업 공간에 대한 모든 권한을 활용하여 프레젠테이션을 진행하고 편집할 수 있습니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message()
	{
		return "미디어 업로드";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1)
	{
		return string.Format("슬라이드 {0} / {1}개 생성 중", p0, p1);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION()
	{
		return "결의";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0)
	{
		return string.Format("ProPresenter에서 어떤 재생 목록 수정 사항이 이미 공유되었는지 안전하게 파악할 수 없었기 때문에, 이 작업 공간은 이제 로컬로 전환되었습니다. 로컬 데이터는 삭제되지 않았으며, 클라우드 사본도 변경되지 않았습니다. 이 작업 공간을 다시 게시할 수 있습니다.\r\n\r\n작업 공간: {0}", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message()
	{
		return "글꼴을 교체하면 단락 서식을 포함한 전체 표시 방식에 영향을 미칩니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH()
	{
		return "Français";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RECENTS_title()
	{
		return "최근 테마";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS()
	{
		return "스테이지 레이아웃 설정";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title()
	{
		return "ProPresenter 구독";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label()
	{
		return "이 내보내기 작업은 현재 중지할 수 없으며 곧 완료될 예정입니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS()
	{
		return "모든 무대 배치도";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_SLIDE_title()
	{
		return "슬라이드 지움";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0)
	{
		return string.Format("\"{0}\" 요소 슬라이드 - 미디어 채우기를 찾을 수 없음", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition()
	{
		return "연결된 비디오 입력이 청중 화면에 표시될 때 오디오 입력을 자동으로 활성화합니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ERROR_SET_LOOP_TYPE()
	{
		return "유효하지 않은 종료 모드!";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DURATION()
	{
		return "전환 기간 설정";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object p0)
	{
		return string.Format("{0}", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_YES_BUTTON_title()
	{
		return "예";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title()
	{
		return "ProPresenter 지원";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title()
	{
		return "ProPresenter 분석 공유";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PROPERTIES_BUTTON_tooltip()
	{
		return "효과 속성";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title()
	{
		return "새 정렬...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_DETAILS_button()
	{
		return "상세 정보";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title()
	{
		return "언어를 변경하려면 다시 시작해야 합니다";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message()
	{
		return "연결 시간 초과 추가";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_GRADIENT_title()
	{
		return "그라디언트";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title()
	{
		return "가져오기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status()
	{
		return "실패함";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title()
	{
		return "템플릿 편집";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY()
	{
		return "미디어 파일이 로컬에 있습니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_description()
	{
		return "AMP를 사용하면 AMP 프로토콜을 사용하여 미디어 재생을 제어할 수 있으며, 일반적으로 비디오 스위처에서 제어합니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title()
	{
		return "비디오";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title()
	{
		return "다음 슬라이드";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title()
	{
		return "CTS";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title()
	{
		return "캡처 설정...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label()
	{
		return "HDR 최대 밝기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title()
	{
		return "대문자로";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt()
	{
		return "1234";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE()
	{
		return "ProCore를 이용할 수 없습니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_title()
	{
		return "작업 공간을 만들어 봅시다";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0)
	{
		return string.Format("이 Mac은 관리되지 않는 미디어의 실시간 추적 용량을 초과했습니다. 대신\r\n\r\n{0} 파일이 1분마다 업데이트될 예정입니다.", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button()
	{
		return "다운로드 및 업그레이드";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label()
	{
		return "속도";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED()
	{
		return "인터레이싱 모드 설정";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_BLANK_PRESENTATION_ALERT_message()
	{
		return "인쇄를 위해 최소 한 개의 선택된 프레젠테이션에 슬라이드가 있어야 합니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label()
	{
		return "슬라이드당 구분자";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_MACRO_COLLECTION_title()
	{
		return "매크로 컬렉션 삭제";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip()
	{
		return "스티커 개체 삽입";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title()
	{
		return "프리미엄 이용";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_DURATION_name()
	{
		return "지속 시간";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title()
	{
		return "캡처 상태 색상";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label()
	{
		return "시작 위치";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT()
	{
		return "HDR 형식 설정";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_VDCP_title()
	{
		return "VDCP";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP()
	{
		return "시작 시 발동";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip()
	{
		return "외형, 메시지, 프롭스, 타이머, 테마 및 스테이지 데이터 포함";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title()
	{
		return "오디오 스트림";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_ADD()
	{
		return "매크로 작업 추가";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_JUMP_LATEST_button()
	{
		return "최신 게시물로 이동";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title()
	{
		return "입력 추가";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label()
	{
		return "이차 곡선";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE()
	{
		return "그림자 각도 변경";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0)
	{
		return string.Format("{0}은(는) 다음 ProPresenter 출시 시 업데이트됩니다.", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SHAKE_name()
	{
		return "흔들기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_COLLECTION_DEFAULT_name()
	{
		return "기본 컬렉션";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
	{
		return "각 형태의 첫 번째 값을 사용하여 자동 채우기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label()
	{
		return "지속 시간:";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title()
	{
		return "이미지 미리 보기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip()
	{
		return "그리드 보기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE()
	{
		return "프롭 그룹 제거";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_UNKNOWN()
	{
		return "알 수 없음";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INVALID_FILE_description()
	{
		return "유효하지 않은 파일";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural()
	{
		return "요소 추가";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_CONNECTED_APP_name()
	{
		return "연동된 앱";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title()
	{
		return "입력 이동";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label()
	{
		return "서브넷";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title()
	{
		return "클라우드 동기화 일시 중지";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title()
	{
		return "그림";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_title()
	{
		return "ProDisplay로 내보내기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0)
	{
		return string.Format("\"{0}\"의 마이그레이션 준비…", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title()
	{
		return "파일 선택...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON()
	{
		return "Syphon";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title()
	{
		return "로컬 복사본 만들기";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_EMPTY_SHORT_message()
	{
		return "서비스를 예약하거나, 공연 일정을 확인하거나, 문제를 해결하세요.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label()
	{
		return "데이터 비트 수";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message()
	{
		return "내보내기 작업이 완료되기 전에 중단되었습니다. 이미 ProDisplay로 전송된 프레젠테이션은 그대로 남아 있습니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_NO_MARKERS_label()
	{
		return "마커 없음";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message()
	{
		return "미디어 업로드가 중단되었습니다";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title()
	{
		return "지움";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0)
	{
		return string.Format("그리고 {0} 더 보기", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title()
	{
		return "작업 공간은 어디에 마련해야 할까요?";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0)
	{
		return string.Format("macOS가 ProPresenter가 미디어 관리 및 썸네일 생성에 사용하는 헬퍼 프로세스의 등록을 거부했으며, 다시 시도해도 문제가 해결되지 않았습니다. ‘종료’를 선택한 다음, MelvoVio 지원팀에 문의하여 아래 오류 메시지를 함께 전달해 주십시오.\r\n오류: {0}", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0)
	{
		return string.Format("한 번에 내보낼 프레젠테이션을 최대 {0} 개까지 선택하세요", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title()
	{
		return "이름 변경...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title()
	{
		return "이 가져오기에서 충돌이 발생하는 모든 파일에 대해 이 작업을 수행하십시오.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_SUBDIVISIONS_label()
	{
		return "하위";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title()
	{
		return "삭제";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_WINDOW_NEW_PROP_name()
	{
		return "프롭";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title()
	{
		return "오디오 소스";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_LAST_USED_format(object p0)
	{
		return string.Format("마지막 사용일 {0}", p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title()
	{
		return "ProRes 422 HQ";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_EDIT_THEME_title()
	{
		return "테마 편집...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_HEADER_title()
	{
		return "오디오";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title()
	{
		return "워크스페이스에 성공적으로 가입했습니다.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title()
	{
		return "이 항목을 표시하려면 APlay에 로그인하세요";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_KEY_label()
	{
		return "키:";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT()
	{
		return "내부 포인트 설정";
	}
}
