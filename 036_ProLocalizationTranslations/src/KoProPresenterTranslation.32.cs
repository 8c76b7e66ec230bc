using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES_detail(object p0, object p1, object p2, object p3) => string.Format("{0} {1} · {2} {3} 파일", p0, p1, p2, p3);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title() => "썸네일 배경색";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message(object p0, object p1) => string.Format("{0} 에서 일시 중지됨 {1}", p0, p1);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label() => "코덱";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_0_tooltip() => "마지막으로 이동";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_SHOW_IN_LIBRARY_title() => "라이브러리에서 표시";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FADE_BLACK_name() => "검은색으로 페이드";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ZOOM_IN_name() => "확대";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_ADD_NEW_BLANK_SLIDE() => "새 빈 슬라이드 추가";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_PARAGRAPH_2() => "얼리 액세스 기간 동안 모든 클라우드 스토리지 플랜을 무료로 체험해 보실 수 있습니다. 얼리 액세스 기간이 종료되면,\r\n귀하의 클라우드 스토리지 플랜과 관련된 요금이 부과되기 시작합니다.\r\n잠재적인 요금이 발생하기 전에 미리 안내를 받으실 수 있습니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_title() => "그룹 지우기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_ON_label() => "켬";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_SKIP_title() => "건너뛰기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SET_PROP_COLLECTION_NAME_title() => "프롭 컬렉션 이름 변경";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_message() => "정말 백업에서 되돌리시겠습니까?";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_GENERIC_FILE_NOT_SAVED_title(object p0) => string.Format("\"{0}\"은(는) 저장될 수 없습니다", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NO_MACROS_title() => "매크로 없음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_PRESENTATION_WINDOW_title() => "새 프레젠테이션";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title() => "그룹화됨...";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_AUTOMATIC_MENU_ITEM_title() => "자동";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_GENERAL_OAUTH() => "지금은 SongSelect에서 요청을 처리할 수 없습니다. 문제가 지속되면 먼저 ProPresenter의 설정에서 로그아웃했다가 SongSelect에 다시 로그인해 보세요. 그래도 문제가 해결되지 않으면 다음 정보를 사용하여 지원팀에 문의하시기 바랍니다:";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label() => "데이터 비트 수";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title() => "캡처 설정...";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_ADD_BUTTON_tooltip() => "프롭 추가";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title() => "좋음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_FAILED_status() => "그 변경 사항은 되돌릴 수 없었다";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title() => "재생 동작";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0) => string.Format("{0} 가져오기 및 링크", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_REMOVE_ALL() => "모든 재생목록 제거";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0) => string.Format("\"{0} \"에 해당하는 스티커가 없습니다.", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label() => "배경:";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label() => "패딩";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SCALE_name() => "크기 조정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS() => "링크된 텍스트 옵션 설정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_SEARCH_title() => "검색";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format(object p0) => string.Format("문서 1개와 {0} 미디어 파일이 포함되지 않아 결과에서 누락되었습니다:", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_MESSAGES_LAYER_title() => "메시지";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_DAKTRONICS_TV_title() => "Daktronics TV";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title() => "-- 변경 없음 --";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL() => "비디오 입력";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION() => "MultiTracks 인증이 만료되었습니다. ProPresenter의 설정에서 MultiTracks에 로그인하세요.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip() => "기본값 바로가기: 없음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title() => "이용 가능한 명령 없음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title() => "간주";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0) => string.Format("미디어 파일: {0}", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title() => "기본";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle() => "실시간 제어, 삭제 및 영구적인 변경은 확인 메시지 없이 실행됩니다. 구매 시에는 항상 확인 메시지가 표시됩니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS() => "이벤트 발생 일수 설정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_VIDEO_INPUT_title() => "비디오 입력";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PAGE_title() => "계정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1) => string.Format("{0}개의 \"{1}\" 유형 첨부 파일만 허용됩니다", p0, p1);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title() => "사운드 효과 유형으로 설정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_WINDOWED_OUTPUT_title() => "새 창 출력";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title() => "첨부 파일";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label() => "슬라이드 가이드라인";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title() => "최대";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_EDIT_BUTTON_tooltip() => "프롭스 편집";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME() => "기본 테마로 되돌리기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message() => "유효하지 않은 크기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title() => "재시도";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status() => "일부 변경 사항은 되돌릴 수 없었습니다";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label() => "검은색 레벨";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW() => "노래의 가사 미리보기를 가져올 수 없습니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0) => string.Format("이 작업 공간은 변경 사항이 발견된 후 삭제되거나 클라우드로 이동되었기 때문에 대체되지 않았습니다. ProPresenter 21 작업 내용을 가져오려면 ‘작업 공간 관리’에서 {0} 파일을 가져오십시오.", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message() => "유효한 토큰 없음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description() => "일시정지 비디오 재생 시작";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION() => "일정 시간 동안 특정 출력을 끕니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0) => string.Format("\"{0}\" 재생목록 템플릿이 이미 존재합니다", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_STEP_READY_title() => "준비됨";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title() => "작업 공간을 사용할 수 없습니다";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title() => "새 정렬";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description() => "PowerPoint 버전 2016 이상이 설치되어 있어야 가져오기를 할 수 있습니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title() => "스트레이트";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link() => "자세히 알아보기…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label() => "그리드 간격";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION() => "커뮤니케이션 작업 설정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0) => string.Format("\"{0}\" 관련 파일 다운로드…", p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural() => "작업 추가";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BLUE_name() => "파란색";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link() => "새 작업 공간 만들기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title() => "현재 슬라이드";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title() => "모두 표시";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title() => "Switch VelreRel 계정…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_SUCCESS_label() => "로그인은 완료되었지만, 귀하의 조직에는 유효한 ProPresenter 구독이 없습니다. 출력물에 워터마크가 표시되며, 클라우드 작업 공간을 사용할 수 없습니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CONTINUE_title() => "계속";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_ADD() => "타이머 추가";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title() => "커스텀";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title() => "다음 헤더";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1) => string.Format("포트 '{0}'의 '{1}'에 연결을 시도하는 중에 예기치 않은 오류가 발생했습니다. IP 주소와 포트가 올바른지 다시 확인하고 다시 시도하세요.", p0, p1);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title() => "다운로드 취소";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title() => "정렬";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT() => "외부 포인트 설정";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip() => "오디오 트랙 셔플";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_TEXT_INSPECTOR_TAB_title() => "텍스트";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label() => "명령 지움";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_title() => "일부 아이템은 업그레이드할 수 없습니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label() => "자동 생성 필드를 위해 시작 노트 번호를 입력하세요.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_FIRST_title() => "첫 번째";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_HEADER_text() => "문제를 설명하거나 피드백을 제공하기 위해 MelvoVio 지원팀에 요청을 제출해야 하는 경우, 이 양식을 작성해 주세요. 저희는 모든 답변을 소중하게 생각하고 평가하며, 지원팀에서 곧 연락을 드릴 것입니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle() => "여러 기기에서 작업 공간을 동기화하기 위해, 이 작업 공간의 일부 데이터는 있는 그대로 동기화할 수 없습니다. 이에 대한 처리 방법은 다음과 같습니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title() => "클라우드 작업 공간을 사용할 수 없음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_ITALIC() => "기울이기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation() => "개발자에게 충돌 보고서를 자동으로 업로드합니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc() => "비트 심도를 높이면 렌더링 품질이 향상되지만 컴퓨터의 처리량도 상당히 더 많이 소모됩니다.\r\n이 변경 사항은 애플리케이션 재시작이 필요합니다.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message() => "미디어 변경 여부를 확인할 수 없음";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title() => "현재로 이동";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_15() => "스페이스바를 (조심스럽게) 1,284번 누르기…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status() => "… 제거하기";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PIXELS_title() => "픽셀";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title() => "항상 리트리거";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_NEW_COLOR_name() => "새 색상";
}
