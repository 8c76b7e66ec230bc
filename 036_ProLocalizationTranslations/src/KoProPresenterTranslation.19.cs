using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation: IProPresenterTranslation
{
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title()
  {
    return "다운로드";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0)
  {
    return $"{p0} 작업 공간이 곧 준비될 예정입니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_RALVAVIA_title()
  {
    return "RALVAVIA";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title()
  {
    return "좌우 반전";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title()
  {
    return "동작";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label()
  {
    return "자동 켬";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip()
  {
    return "모든 타이머 재설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_FLIP_name()
  {
    return "뒤집기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title()
  {
    return "저희가 수집하는 사용자 데이터로 더 나은 서비스를 제공할 수 있습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE()
  {
    return "그룹 이동";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title()
  {
    return "작업 공간 이름은 비워 둘 수 없습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label()
  {
    return "스테이지 메시지";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title()
  {
    return "클릭하여 미디어 연결";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title()
  {
    return "도형";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_ORDER_label()
  {
    return "빌드 순서";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title()
  {
    return "기본";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info()
  {
    return "완료되지 않은 다운로드에 대한 미디어 작업을 트리거할 수 없습니다.\r\n\r\n이 미디어 작업을 제거하시겠습니까? 아니면 나중에 다운로드를 재개할 수 있도록 그대로 유지하시겠습니까?";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value()
  {
    return "접기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title()
  {
    return "프레젠테이션으로 저장";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title()
  {
    return "가사가 없기 때문에 이 곡을 가져올 수 없습니다. SongSelect에 문의하세요.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title()
  {
    return "새 플레이스홀더";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_DETAIL_title()
  {
    return "메시지 세부 정보";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label()
  {
    return "계속하려면 프레젠테이션 대상 위치를 선택하세요";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title()
  {
    return "자르기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1)
  {
    return $"\"{p0}\"은/는 이미 \"{p1}\" 그룹의 멤버입니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title()
  {
    return "가운데";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IN_APP_NOTIFICATIONS_title()
  {
    return "알림";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title()
  {
    return "이름";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title()
  {
    return "코드 차트 선택";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_BUTTON_LIVE_label()
  {
    return "라이브";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title()
  {
    return "정렬";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title()
  {
    return "캡처 설정...";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_REVEAL_name()
  {
    return "공개";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title()
  {
    return "장치";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND()
  {
    return "슬라이드 활성화";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title()
  {
    return "내보내기가 취소되었습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE()
  {
    return "텍스트 그라디언트 각도 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_DISK_ENCODING_label()
  {
    return "인코딩:";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title()
  {
    return "미디어를 덮어쓸 수 없습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label()
  {
    return "ProDisplay 목적지와 태그를 불러올 수 없습니다. 연결 상태를 확인한 후 다시 시도해 주세요.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title()
  {
    return "그룹 수신";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_FONT()
  {
    return "글꼴 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label()
  {
    return "전역 라벨에 대한 수정 사항은 실행을 취소할 수 없으며 이 그룹을 참조하는 모든 프레젠테이션에 영향을 미칩니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PROPS_REMOVE()
  {
    return "프롭 제거";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE()
  {
    return "시간 포맷 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title()
  {
    return "로그인";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title()
  {
    return "입력 오디오 전환 지속 시간";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title()
  {
    return "다운로드되지 않음";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOINING_subtitle()
  {
    return "이 클라우드 작업 공간에 접속하는 동안 잠시만 기다려 주세요. 작업 공간이 열리면 미디어 파일 등 일부 파일은 백그라운드에서 계속 다운로드될 수 있습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title()
  {
    return "기본 파라미터로 재설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title()
  {
    return "음소거";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message()
  {
    return "이 파일들은 추가되지 않았습니다";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_SCREEN_title()
  {
    return "화면";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2)
  {
    return $"{p0} · {p2} 파일의 {p1}";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title()
  {
    return "RTMP";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title()
  {
    return "프레젠테이션 내 미디어 포함";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message()
  {
    return "이 컴퓨터에서 이 작업 공간의 미디어 파일을 어떻게 처리할지 선택하세요. 썸네일은 항상 다운로드됩니다. 이 설정은 나중에 ‘작업 공간 설정’에서 변경할 수 있습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR()
  {
    return "연결된 재생 마커 사용 색상 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title()
  {
    return "줌";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0)
  {
    return $"채널 {p0}";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title()
  {
    return "테마...";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description()
  {
    return "모든 미디어 파일은 업로드 후에도 이 컴퓨터에 남아 있습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title()
  {
    return "튜토리얼";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label()
  {
    return "대상";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_SETTING_UP_status()
  {
    return "… 작업 공간 생성";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT()
  {
    return "왼쪽 자르기 인셋 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label()
  {
    return "스트로크";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label()
  {
    return "이 파일이 손상되었거나, 지원되지 않는 형식일 수 있습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title()
  {
    return "추가 위치:";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label()
  {
    return "높이:";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
  {
    return "각 형태의 첫 번째 값을 사용하여 자동 채우기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info()
  {
    return "ProPresenter 구독을 갱신할 수 없었습니다. 서비스 이용에 차질이 생기지 않도록 즉시 결제 수단을 업데이트해 주세요.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label()
  {
    return "오디오 입력 추가";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR()
  {
    return "스트로크 색상 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_MASK_EDIT_title()
  {
    return "마스크 편집";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status()
  {
    return "ProPresenter 준비하기…";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RTMP_ENCODING_label()
  {
    return "인코딩:";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SLIDE_SIZE_INVALID_ALERT_message()
  {
    return "유효하지 않은 슬라이드 크기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MASK_MOVE_plural()
  {
    return "마스크 이동";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT()
  {
    return "정렬 표시 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title()
  {
    return "업그레이드...";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label()
  {
    return "미리 곱함";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_NO_PARAMETERS_label()
  {
    return "파라미터 없음";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0)
  {
    return $"{p0} , 몇 시간 전에 수정됨";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message()
  {
    return "자동 지우기 지속 시간";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title()
  {
    return "연결됨";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label()
  {
    return "그룹 선택...";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title()
  {
    return "S";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message()
  {
    return "이 작업 공간의 미디어가 클라우드에 저장된 후, 이 컴퓨터에서 해당 미디어를 어떻게 처리할지 선택하세요. 썸네일은 항상 이 컴퓨터에 남아 있습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title()
  {
    return "다음으로 저장";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label()
  {
    return "크기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message()
  {
    return "텍스트 요소 없이는 슬라이드를 결합할 수 없음";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_SCRATCHES_name()
  {
    return "스크래치";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0)
  {
    return $"ProPresenter에서 {p0} 파일을 가져올 수 없습니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title()
  {
    return "스마트 재생목록 모드";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc()
  {
    return "GPU 대신 CPU를 사용하여 슬라이드를 렌더링합니다. 그래픽 드라이버 문제로 인해 출력물에 직사각형 모양의 아티팩트나 기타 오류가 나타나는 경우에만 이 기능을 활성화하십시오. 이 경우 렌더링 성능이 저하될 수 있습니다.\r\n이 변경 사항을 적용하려면 애플리케이션을 다시 시작해야 합니다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip()
  {
    return "플랜을 재생목록으로 추가";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION()
  {
    return "방향 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_ADVANCED_HEADER_title()
  {
    return "고급 작업";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title()
  {
    return "재생목록 이름";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title()
  {
    return "테마 편집기";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_GUIDELINES_BUTTON_tooltip()
  {
    return "가이드라인";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title()
  {
    return "문서 데이터";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE()
  {
    return "타이머 작업 유형 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label()
  {
    return "대상 그룹:";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title()
  {
    return "구절 4";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title()
  {
    return "서비스 바인딩 오류";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT()
  {
    return "오디오 종료 포인트 설정";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_WINDOW_NO_MATCHES_text()
  {
    return "철자를 확인하거나 다른 검색어를 입력해 보세요.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title()
  {
    return "등록됨";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS()
  {
    return "모든 키보드 단축키";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title()
  {
    return "다음 배경";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_WINDOW_MENU_title()
  {
    return "창";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title()
  {
    return "ProContent에서 다운로드";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_TURN_STOPPED_message()
  {
    return "멈췄다.";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title()
  {
    return "실시간 편집";
  }
  #endif
  #if !COMMON_STANDARD_SOURCE_GENERATOR_TEST
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info()
  {
    return "인터넷 연결 상태를 확인한 후 다시 시도해 주세요.";
  }
  #endif
}
