using System;
using System.CodeDom.Compiler;
using String = System.String;
namespace Pro.Localization.Translations;
public partial class KoProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_IMAGES_FORMAT_JPEG_label()
	{
		return "JPEG (슬라이드 배경 색상 포함)";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title()
	{
		return "프롭 토글";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_FILE_IMPORT_MEDIA_title()
	{
		return "미디어...";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0)
	{
		return $"ProPresenter가 다음의 파일을 가져올 수 없습니다: {p0}";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title()
	{
		return "-- 삭제 --";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description()
	{
		return "APlay에서 이미 가져온 재생 목록이 변경되면, 해당 재생 목록이 사이드바에 표시됩니다. 새로 고침을 할 때까지는 아무런 변화가 없습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title()
	{
		return "작업 공간을 가져올 수 없음";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0)
	{
		return $"ProPresenter가 새 작업 공간으로 시작하도록 설정한 내용을 저장할 수 없으므로, 작업 공간 없이 종료됩니다. 기존 작업 공간은 변경되지 않았습니다.\r\n오류: {p0}";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ONBOARDING_WELCOME_SKIP_title()
	{
		return "지금은 건너뛰기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0)
	{
		return $"주문형 · {p0}";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title()
	{
		return "이 이름의 작업 공간이 이미 존재합니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION()
	{
		return "설명 설정";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title()
	{
		return "작업 공간 관리...";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
	{
		return "이름";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_DIRECTION_TOP_CENTER_title()
	{
		return "상단에서";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title()
	{
		return "크기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_TOOLBAR_REFLOW_BUTTON_label()
	{
		return "리플로우";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label()
	{
		return "라이선스 없는 버전";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0)
	{
		return $"\"{p0}\"는 해당 이름이 이미 사용 중이므로 저장되지 않았습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title()
	{
		return "로컬로 계속";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
	{
		return "각 프레젠테이션은 도착했을 때 열려 있던 작업 공간으로 자동으로 이동되었으므로, 프레젠테이션이 여러 작업 공간에 분산되어 있을 수 있습니다. 재생 목록은 추가되지 않았습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button()
	{
		return "지금은 건너뛰기 ›";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip()
	{
		return "슬라이드의 텍스트 스타일 조정";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_RULER_BUTTON_tooltip()
	{
		return "눈금";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label()
	{
		return "대문자";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
	{
		return "새 Syphon 출력";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural()
	{
		return "기기 추가";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title()
	{
		return "작업 공간 가져오기 완료";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
	{
		return "가이드라인 제거";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
	{
		return "새 알림이 없습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
	{
		return $"{p0}s";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0)
	{
		return $"{p0}에 슬라이드 이미지를 저장할 수 없음";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_NEW_CUE_name()
	{
		return "큐";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PROP_INSPECTOR_NAME_placeholder()
	{
		return "프롭 이름";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_LINK_NEXT_SLIDE_title()
	{
		return "다음 슬라이드";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more()
	{
		return "클라우드 요금 및 요금제에 대해 자세히 알아보기…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1)
	{
		return $"{p0} 참조된 미디어 파일이 없습니다 · {p1} 미디어 파일을 전송할 수 없습니다";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
	{
		return "출력 채널";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CRASH_REPORT_FORM_SEND_BUTTON_title()
	{
		return "보내기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
	{
		return "배경 효과, 텍스트 잘라내기 또는 미디어 채우기를 비활성화하여 텍스트 스크롤을 활성화하시겠습니까?";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_ANIMATION_GROUPING_WORD_title()
	{
		return "Word 기준";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title()
	{
		return "오디오";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label()
	{
		return "연도";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label()
	{
		return "인터레이싱";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
	{
		return "텍스트 잘라내기 설정";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION()
	{
		return "MultiTracks 서버와 통신할 수 있는 권한이 없습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS()
	{
		return "프롭스: 전체";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title()
	{
		return "SDR";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label()
	{
		return "포맷";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title()
	{
		return "성경 구매";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
	{
		return "타임라인 되감기:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_EDGE_OUTLINE_name()
	{
		return "가장자리 외곽선";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRINT_OPTIONS_PRINTING_MESSAGE_label()
	{
		return "프레젠테이션 인쇄 중";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MESSAGES_NOTIFICATION_title()
	{
		return "메시지 요청";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message()
	{
		return "충돌 보고서를 전송할 수 없습니다. 자세한 내용은 로그를 참조하세요.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label()
	{
		return "반복";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info()
	{
		return "ProPresenter를 종료하면 Northgate Software에 대한 피드백 업로드가 취소됩니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_INTERNAL_FORM_HEADER_text()
	{
		return "내부 버그 보고서를 제출하세요. 기존 이슈 필드를 사용하여 진행 중인 티켓에 첨부 파일을 추가할 수 있습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_HELP_FORCE_CRASH_title()
	{
		return "강제 충돌";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN()
	{
		return "Русский";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title()
	{
		return "각도";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0)
	{
		return $"도서관: {p0}";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message()
	{
		return "선택한 프레젠테이션 중 하나 이상이 삭제되지 않았습니다. 삭제되지 않은 프레젠테이션은 라이브러리에 그대로 남아 있습니다. 다시 시도해 주십시오.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE()
	{
		return "기기 제거";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_HELPER_NEVER_STARTED_ALERT_message()
	{
		return "미디어 관리자가 시작되지 않았습니다";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title()
	{
		return "같은 이름을 가진 NDI 기기가 이미 존재합니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RESI_STREAM_ERROR_FORMAT_label(object p0)
	{
		return $"Resi 오류: {p0}";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APP_MOVED_WHILE_OPEN_info()
	{
		return "ProPresenter가 이제 종료됩니다. 새로운 위치에서 다시 실행해 주세요.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_EFFECTS_VARIABLE_SET_VALUE()
	{
		return "값 설정";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_WINDOW_SOURCE_label()
	{
		return "소스:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message()
	{
		return "동기화되지 않음";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title()
	{
		return "전경 미디어 동작 - 오디오 재생";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_TYPE_PRESENTATION_title()
	{
		return "프레젠테이션";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_SHAPE_STAR()
	{
		return "별";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSPORT_PRESENTATION_TAB_tooltip()
	{
		return "프레젠테이션";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_description()
	{
		return "ProPresenter 프레젠테이션을 연결된 ProDisplay 계정으로 빠르고 간편하게 내보내면, 콘텐츠가 페어링된 기기로 자동으로 전송됩니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_VIDEO_INPUT_tooltip()
	{
		return "비디오 입력을 찾을 수 없음";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_LIVE_EDIT_CHECKBOX_tooltip()
	{
		return "현재 출력 슬라이드가 편집되면 다시 트리거하기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_MENU_ADD_TEXT_title()
	{
		return "텍스트 추가";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title()
	{
		return "오디오";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_IMPORT_ALERT_PARTIAL_title()
	{
		return "일부 항목이 가져오지 못했습니다";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WHATSNEW_VIEW_ALL_CHANGES_LINK_text()
	{
		return "전체 릴리스 노트 보기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRINT_OPTIONS_THUMBNAIL_VIEW_title()
	{
		return "썸네일 보기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_INTEGRATIONS_RESI_title()
	{
		return "Resi";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title()
	{
		return "모두 대문자";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_WELCOME_JOIN_link()
	{
		return "클라우드 워크스페이스에 가입하기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_INPUTS_AUDIO_INPUTS_title()
	{
		return "오디오 입력";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title()
	{
		return "예배당 통합 표시";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DAMAGED_DOCUMENT_info(object p0)
	{
		return $"\"{p0}\" 파일의 일부가 손상되어 읽을 수 없으므로, ProPresenter는 해당 파일에 대한 변경 사항을 저장할 수 없습니다. 나머지 부분은 계속 확인하고 발표할 수 있지만, 변경한 내용은 반영되지 않으며 ProPresenter를 다음에 실행할 때 사라집니다. 기존에 포함되어 있던 내용은 변경되지 않았습니다. 파일 복구에 대한 도움이 필요하시면 지원팀에 문의하십시오.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label()
	{
		return "기본";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message()
	{
		return "이 작업 공간은 다른 조직에 속해 있습니다. 액세스하려면 로그아웃한 후 해당 조직에 다시 로그인하거나, 이 기기에서 해당 작업 공간을 삭제하십시오.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS()
	{
		return "비디오 카운트다운 색상 발동 설정";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_TO_PRODISPLAY_UPLOADING_message()
	{
		return "잠시만 기다려 주세요. 슬라이드와 미디어 파일을 보내 드릴게요.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PLAYLIST_HEADER_DURATION_DAY_title()
	{
		return "1일";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MIGRATION_IMPORT_FAILED_ERROR_title()
	{
		return "마이그레이션할 수 없음";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title(object p0)
	{
		return $"{p0} 추가로 숨긴 항목";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CONNECTED_APPS_MCP_URL_title()
	{
		return "MCP URL";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_INTEGRATIONS_SONGSELECT_title()
	{
		return "SongSelect by RALVAVIA";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title()
	{
		return "최근에 연결이 해제된 일부 미디어는 아직 준비가 되지 않았습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_PROPS_GROUP_TRANSITION()
	{
		return "그룹 전환";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title()
	{
		return "ProPresenter 분석 공유";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_SAME_NAME_OVERWRITE_button()
	{
		return "미디어 덮어쓰기";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_FILE_EXPORT_TEXT_title()
	{
		return "텍스트...";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RADAR_TEST_PATTERN_SPEED_label()
	{
		return "속도";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
	{
		return "스트림 편집…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
	{
		return "저작권 형식";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS()
	{
		return "스테이지 레이아웃 이동";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
	{
		return "로그인하여 ProContent에 액세스";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROPS_TAB_tooltip()
	{
		return "프롭스";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_THEMES_ALERT_DELETE_THEME_info()
	{
		return "이 작업은 되돌릴 수 없습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
	{
		return "지속 시간";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message()
	{
		return "변경된 프레젠테이션은 없습니다.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROINTELLIGENCE_COPY_tooltip()
	{
		return "복사";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message()
	{
		return "이 텍스트는 작업 공간에 속해 있지 않아 미디어 필을 적용할 수 없습니다.";
	}
}
