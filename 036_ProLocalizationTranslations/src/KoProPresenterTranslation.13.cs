using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0)
	{
		return string.Format(
			"새로운 Resi 스트리밍이 Resi에 의해 실행되었습니다. ProPresenter에 현재 진행 중인 캡처 세션이 있습니다. 원격 스트리밍을 중단하거나 현재 세션을 닫고 Resi 스트리밍을 시작하시겠습니까?\r\n\r\n중단되지 않는 한, 새로운 스트리밍이 {0}초 후에 자동으로 시작됩니다.\r\n\r\n이 메시지가 표시되는 동안에는 ProPresenter와 계속 상호 작용할 수 있습니다.",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
	{
		return "슬라이드 발동:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title()
	{
		return "수직으로 뒤집기";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CUSTOM_URL_ALERT_message()
	{
		return "장치에서 Resi URL이 사용자 지정되었습니다. 이 변경을 수행하지 않은 경우, 지원팀에 문의하세요.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_STARTING_message()
	{
		return "APlay에 문의하기…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_OK_BUTTON_title()
	{
		return "확인";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR()
	{
		return "크기 조정 모드 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title()
	{
		return "지원 폴더에서 새 작업 공간으로";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label()
	{
		return "클라우드 작업 공간이 잠시 후 이용 가능해집니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_WITH_VERSE_title()
	{
		return "절 포함";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip()
	{
		return "스테이지 추가 화면";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label()
	{
		return "클라우드";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title()
	{
		return "쇼 뒤의 프로가 되어라";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title()
	{
		return "HDR - Rec. 2100";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle()
	{
		return "모든 기기에서 프레젠테이션, 미디어 및 설정을 실시간으로 동기화하여 어디서나 팀과 함께 작업하세요. ";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label()
	{
		return "스테이지 화면";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip()
	{
		return "이 작업 공간은 이제 더 최신 버전의 ProPresenter가 필요합니다. ProPresenter를 업데이트하기 전까지는 이 작업 공간에 대한 수정 및 업데이트 내용이 동기화되지 않습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
	{
		return "이름";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label()
	{
		return "인터페이스";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title()
	{
		return "선택한 레이아웃 편집…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label()
	{
		return "목록";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
	{
		return "색상 반전";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title()
	{
		return "교체";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE()
	{
		return "알파 유형 변경";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title()
	{
		return "프롭스";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT()
	{
		return "스테이지 레이아웃 제거";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title()
	{
		return "합자 없음";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME()
	{
		return "출력 디스플레이 이름 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_description()
	{
		return "CoreMIDI 인터페이스를 통해 MIDI 명령을 수신할 수 있습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1)
	{
		return string.Format(
			"기본값은 {0}에 따라 {1} 입니다.",
			p0,
			p1
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label()
	{
		return "iCloud에서 다운로드 중";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_STARS_name()
	{
		return "별";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip()
	{
		return "클릭하여 프롭 발동";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title()
	{
		return "더 알아보기...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_OPTIONS()
	{
		return "텍스트 링크 옵션 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement()
	{
		return "ProIntelligence는 귀하의 승인이 필요합니다";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE()
	{
		return "Microsoft Office에서";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_CROP_INSETS()
	{
		return "자르기 여백 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message()
	{
		return "현재 시스템 시간이 현재 라이선스와 호환되지 않습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title()
	{
		return "업그레이드";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_UPCOMING_title()
	{
		return "이후";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION()
	{
		return "연결된 재생 마커 대상 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FLY_IN_name()
	{
		return "플라이 인";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural()
	{
		return "기기 제거";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title()
	{
		return "작업 공간이 다시 업그레이드되지 않았습니다";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description()
	{
		return "‘로컬에서 사용 가능’으로 설정하면 미디어가 다시 다운로드됩니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0)
	{
		return string.Format(
			"\"{0}\" 로딩 중…",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_EDIT_BUTTON_title()
	{
		return "편집";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body()
	{
		return "다른 이름을 사용하세요";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1)
	{
		return string.Format(
			"“{0}”는 이곳에서 이미 사용 중이므로, 이 내보내기 파일은 “{1} ”로 생성될 것입니다.",
			p0,
			p1
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message()
	{
		return "인증 보류 중";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message()
	{
		return "클라우드 플랜 세부 정보를 불러올 수 없습니다. 다시 시도하거나 잠시 건너뛰세요.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0)
	{
		return string.Format(
			"{0} 전환 중",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_RESULTS_SECTION_title()
	{
		return "결과";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION()
	{
		return "타임라인 지속 시간 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_WINDOW_title()
	{
		return "설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message()
	{
		return "멤버 추가 불가";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button()
	{
		return "클라우드 스토리지 관리…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS()
	{
		return "효과 지움";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0)
	{
		return string.Format(
			"현재 캡처 세션에는 {0}이(가) 포함되며 이 화면을 삭제하면 정지됩니다. 정말 이 화면을 삭제하시겠습니까?",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
	{
		return "오디오 재생목록 선택:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title()
	{
		return "발동 큐";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title()
	{
		return "활성화됨";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title()
	{
		return "소품";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_WEB()
	{
		return "웹";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD()
	{
		return "기기 추가";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name()
	{
		return "제목 없는 폴더";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title()
	{
		return "ProPresenter 종료";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label()
	{
		return "클라우드 미디어 준비";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_STATUS_label()
	{
		return "상태";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title()
	{
		return "비디오 입력 작업";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title()
	{
		return "타이머 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description()
	{
		return "가져오기 경고";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title()
	{
		return "알 수 없는 공식";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message()
	{
		return "Brightline Studio 계정에 로그인하여 ProDisplay로 내보내세요.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS()
	{
		return "macOS가 기본으로 제공됩니다";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR()
	{
		return "Resi 인코더를 설치할 수 없습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR()
	{
		return "색상 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_START_TRIAL_title()
	{
		return "14일 무료 체험 시작하기";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0)
	{
		return string.Format(
			"가사와 코드는 ProPresenter 애드온을 보유한 ChartPro 구독자만 이용할 수 있습니다. 또한 Cloud Pro PLUS 이상 구독을 통해 잠금 해제할 수 있는 MultiTracks.com MIDI 큐를 사용하면 완전한 자동화도 구현할 수 있습니다. 자세한 내용은 {0} 을 방문해 주세요.",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0)
	{
		return string.Format(
			"{0}초",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc()
	{
		return "ProPresenter 디스플레이가 활성화된 상태에서도 Keynote 프레젠테이션 화면을 표시합니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
	{
		return "그림자";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LIBRARY_MOVE_ITEM()
	{
		return "라이브러리 항목 이동";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title()
	{
		return "ProContent에서 다운로드";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder()
	{
		return "설명";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_ENABLED_HEADER_label()
	{
		return "그리드";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label()
	{
		return "VelreRel Live";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info()
	{
		return "디스크 공간이 부족하여 로컬 캡처가 정지되었습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title()
	{
		return "개체 센터 가이드 표시";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_INSERT()
	{
		return "빌드 삽입";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message()
	{
		return "아직 대화가 없습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title()
	{
		return "테스트";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_REPLACE()
	{
		return "이벤트 교체";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title()
	{
		return "형식:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_REMOVE()
	{
		return "그룹 제거";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title()
	{
		return "가장자리 혼합...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title()
	{
		return "ProPresenter Remote";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS()
	{
		return "프롭스 활성화";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title()
	{
		return "문제가 지속될 경우, 저희 지원팀에 문의하십시오.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_GLOSSY_LIGHT_name()
	{
		return "반짝이는 빛";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition()
	{
		return "수동으로 비활성화할 때까지 켬";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message()
	{
		return "이 파일을 가져올 라이브러리가 없습니다. 라이브러리를 추가한 다음 다시 다운로드해 보세요.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0)
	{
		return string.Format(
			"ProPresenter {0}은/는 현재 가용한 최신 버전입니다.",
			p0
		);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button()
	{
		return "미디어를 ‘클라우드 전용’으로 전환";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_THEME()
	{
		return "테마 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title()
	{
		return "메모";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message()
	{
		return "APlay 계정을 확인해 주세요.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info()
	{
		return "현재 이 좌석 유형은 선택할 수 없습니다. 현재 좌석에는 변경 사항이 없습니다.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RENAME_FOLDER_title()
	{
		return "폴더 이름 변경";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE()
	{
		return "타임라인 큐 제거";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP()
	{
		return "반복 횟수 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title()
	{
		return "활성 설정";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message()
	{
		return "내보내기할 문서를 불러오는 중에 문제가 생겼습니다";
	}
}
