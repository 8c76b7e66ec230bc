using System.CodeDom.Compiler;
using Pro;

namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title()
    {
        return @"텍스트 스타일 붙여넣기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label()
    {
        return @"저자";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title()
    {
        return @"철자를 자동으로 교정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS()
    {
        return @"모든 스테이지 레이아웃 제거";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA()
    {
        return @"가장자리 혼합 감마 설정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0)
    {
        return string.Format(@"{0} 번들화", p0);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_IMPORT_TEXT_EDIT_title()
    {
        return @"편집";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder()
    {
        return @"MultiTracks";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_LIBRARY_ADD_ITEM()
    {
        return @"도서 자료 추가";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_label()
    {
        return @"비디오가 늦게 표시되는 경우, 밀리초를 추가하여 오디오를 지연시킵니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label()
    {
        return @"자르기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title()
    {
        return @"다시 보지 않음";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title()
    {
        return @"선택";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title()
    {
        return @"베이스라인";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOGO_HEADER_title()
    {
        return @"로고";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CLOUDWORKSPACE_RESUME_SYNC_title()
    {
        return @"클라우드 동기화 재개";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title()
    {
        return @"다운로드 취소";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title()
    {
        return @"MelvoVio 계정에 로그인하세요";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SHARPNESS_name()
    {
        return @"선명도";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES()
    {
        return @"모든 통신 기기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description()
    {
        return @"이 작업 공간의 미디어는 아직 클라우드로 업로드할 준비가 되어 있지 않습니다. 몇 분 후에 다시 변환해 보시고, 그래도 계속 오류가 발생하면 고객 지원팀에 문의해 주세요.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PURCHASE_WINDOW_title()
    {
        return @"구매";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip()
    {
        return @"라이브러리, MultiTracks 및 SongSelect 검색";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label()
    {
        return @"끔";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label()
    {
        return @"중앙 선 표시";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_title()
    {
        return @"화면 구성";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description()
    {
        return @"기존 미디어와 이름이 동일한 미디어를 가져오면 해당 미디어 옆에 새로 추가되므로, 두 개가 모두 남아 있게 됩니다. 이 기능을 비활성화하면 기존 미디어를 덮어쓸지 여부를 묻는 메시지가 표시됩니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title()
    {
        return @"로그아웃";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title()
    {
        return @"개체 정렬";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE()
    {
        return @"파일을 읽을 수 없습니다";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MEDIA_BIN_LINK_MEDIA_tooltip()
    {
        return @"미디어 연결";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title()
    {
        return @"새 재생 목록에 추가";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_title()
    {
        return @"소프트웨어 업데이트";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label()
    {
        return @"기기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title()
    {
        return @"소스";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title()
    {
        return @"앞으로 보내기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title()
    {
        return @"재생목록";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name()
    {
        return @"하얀 불빛";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message()
    {
        return @"작업 공간 이름은 255자 이내여야 합니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title()
    {
        return @"밑줄 치지 않은 텍스트";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label()
    {
        return @"AirCast 수신기 추가";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MARKETING_description()
    {
        return @"SongSelect by CCLI를 사용하면 SongSelect 계정에 직접 액세스하여 가사 및 라이선스 정보를 가져오고 ProPresenter로 곡 사용 현황을 자동으로 보고할 수 있습니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title()
    {
        return @"성경 관리";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title()
    {
        return @"프롭스 지움";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description()
    {
        return @"미디어 다시 링크 오류";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title()
    {
        return @"작업 공간";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME()
    {
        return @"소프트 반복 시간 설정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label()
    {
        return @"항상";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_CANVAS_GUIDELINE_MOVE()
    {
        return @"가이드라인 이동";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title()
    {
        return @"설치 준비됨";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title()
    {
        return @"새 작업 공간 만들기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title()
    {
        return @"새로운 미디어 항목…";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name()
    {
        return @"크리스마스의 마법";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE()
    {
        return @"스트로크 유형 변경";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED()
    {
        return @"가시성 활성화 설정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip()
    {
        return @"ProPresenter가 이 파일을 읽을 수 없었기 때문에, ProIntelligence에는 파일 이름만 표시됩니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND()
    {
        return @"미디어 비활성화";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message()
    {
        return @"ProPresenter가 제대로 작동하지 않을 수 있습니다";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title()
    {
        return @"슬라이드 가이드 표시";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_title()
    {
        return @"라우팅...";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT()
    {
        return @"MultiTracks 지원팀에 문의하여 계정 상태를 확인하세요.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button()
    {
        return @"장치에서 작업 공간 제거";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title()
    {
        return @"이 발생만";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label()
    {
        return @"레이더 색상";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_REGISTRATION_FIRST_ACTIVATE_label()
    {
        return @"ProPresenter 활성화";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title()
    {
        return @"가져오기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_NAME()
    {
        return @"타이머 이름 설정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ()
    {
        return @"HDR - Rec. 2100 PQ";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_RECORDING_WINDOW_title()
    {
        return @"캡처 설정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_ADD()
    {
        return @"슬라이드 추가";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title()
    {
        return @"키에 상응하는 것";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_MOVE()
    {
        return @"슬라이드 이돔";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_FILE_title()
    {
        return @"파일 피드";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object p0, object p1)
    {
        return string.Format(@"{0} {1} 페이지 중", p0, p1);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip()
    {
        return @"설정의 전체 구성에 정의된 대로 프레젠테이션 저작권 정보를 표시합니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_IMPORT_ERROR_INVALID_FILE_info(object p0)
    {
        return string.Format(@"ProPresenter는 {0} 경로의 파일 유형을 처리할 수 없습니다", p0);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title()
    {
        return @"새로운 PowerPoint 임포터는 슬라이드 요소, 미디어, 전환 효과 및 빌드 효과를 편집 가능한 ProPresenter 슬라이드 객체로 유지할 수 있게 합니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EDITOR_MENU_UNLOCK_title()
    {
        return @"고정 해제";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL()
    {
        return @"텍스트 티커 파일 설정";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title()
    {
        return @"비디오 입력";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label()
    {
        return @"자동 끔";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT()
    {
        return @"타임라인 큐 삽입";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0)
    {
        return string.Format("macOS에서 ProPresenter가 다음 미디어를 읽지 못하도록 차단하고 있습니다:\r\n\r\n{0}\r\n\r\n‘개인정보 및 보안’ 설정에서 ProPresenter가 해당 폴더에 접근할 수 있도록 허용한 다음, 다시 가져오기를 시도해 주세요.", p0);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0)
    {
        return string.Format(@"충돌 ({0})", p0);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_subtitle()
    {
        return @"아래에서 작업 공간을 선택하면 ProPresenter에서 열립니다.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL()
    {
        return @"ProPresenter 지원팀에 문의하여 문제를 신고하세요.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE()
    {
        return @"비디오 입력 제거";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title()
    {
        return @"전환 선택";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_TRANSITIONS_DURATION_label()
    {
        return @"지속 시간:";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE()
    {
        return @"요소 이동";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label()
    {
        return @"ProDisplay는 이미 전송된 내용을 그대로 유지합니다";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title()
    {
        return @"표준 재생목록으로 전환";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object p0)
    {
        return string.Format(@"“{0}”라는 이름의 클라우드 작업 공간이 이미 존재하므로, 이 작업 공간은 이 기기에 그대로 남아 있습니다. 나중에 이름을 변경하고 클라우드로 이동할 수 있습니다.", p0);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object p0)
    {
        return string.Format(@"""{0}""의 마이그레이션 마무리…", p0);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MIGRATE_label()
    {
        return @"기존 라이선스를 구독으로 전환하여 유연한 가격 책정, 기기 관리, 사용자 계정 등 다양한 혜택을 누리세요! 지금 시작하세요!";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural()
    {
        return @"매크로 작업 제거";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label()
    {
        return @"스트리밍 시작 중";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description()
    {
        return @"지정된 노트에 대해 MIDI 노트 끔을 보냅니다";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title()
    {
        return @"웨이브 아웃";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title()
    {
        return @"라이브 비디오를 찾을 수 없음";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title()
    {
        return @"시퀀스에서 정렬 만들기";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title()
    {
        return @"검사기...";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title()
    {
        return @"대상";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle()
    {
        return @"기능과 워크플로를 숙달하는 데 도움이 되는 단계별 가이드.";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MESSAGES_WINDOW_REQUEST_title()
    {
        return @"메시지 요청";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title()
    {
        return @"설교 중지";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_1()
    {
        return @"위성과 대화하기…";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR()
    {
        return @"캘린더 일정: 전체";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object p0, object p1)
    {
        return string.Format(@"포트 '{0}'의 '{1}'에 연결을 시도하는 중에 시간 초과가 발생했습니다. IP 주소와 포트가 올바른지 다시 확인하고 다시 시도하세요.", p0, p1);
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_TRANSITIONS_MAGNETIC_FILINGS_name()
    {
        return @"자성 분말";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH()
    {
        return @"1개월 전에 수정됨";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label()
    {
        return @"미디어 발동:";
    }
    [GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
    public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip()
    {
        return @"클릭하여 프롭 지우기";
    }
}
