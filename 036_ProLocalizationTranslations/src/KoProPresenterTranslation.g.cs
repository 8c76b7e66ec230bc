using Pro.Common;using Pro.Common.Localization;
namespace Pro.Localization.Translations {
#pragma warning disable
#nullable enable
public partial class KoProPresenterTranslation : IProPresenterTranslation {
    /// <summary>"클라우드 서비스를 이용하려면 유효한 구독이 필요하므로, 당분간 이 작업 공간을 이 기기에 그대로 두겠습니다. 바로 사용할 수 있으며, 원할 때 언제든지 클라우드로 옮길 수 있습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message() {
        return "클라우드 서비스를 이용하려면 유효한 구독이 필요하므로, 당분간 이 작업 공간을 이 기기에 그대로 두겠습니다. 바로 사용할 수 있으며, 원할 때 언제든지 클라우드로 옮길 수 있습니다.";
    }
    
    /// <summary>"재생목록 항목 추가"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD_plural() {
        return "재생목록 항목 추가";
    }
    
    /// <summary>"텍스트 스타일 복사"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title() {
        return "텍스트 스타일 복사";
    }
    
    /// <summary>"H:"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_FOOTER_HEIGHT_label() {
        return "H:";
    }
    
    /// <summary>"APlay에 로그인하여 재생 목록을 가져오세요"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title() {
        return "APlay에 로그인하여 재생 목록을 가져오세요";
    }
    
    /// <summary>"{0} 이름의 문서를 찾는 중에 문제가 생겼습니다"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0) {
        return string.Format("{0} 이름의 문서를 찾는 중에 문제가 생겼습니다", p0);
    }
    
    /// <summary>"ProIntelligence가 바쁘지 않을 때 최대 8개의 파일을 첨부할 수 있습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message() {
        return "ProIntelligence가 바쁘지 않을 때 최대 8개의 파일을 첨부할 수 있습니다.";
    }
    
    /// <summary>"나중에 알려줘"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title() {
        return "나중에 알려줘";
    }
    
    /// <summary>"전환"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title() {
        return "전환";
    }
    
    /// <summary>"새 작업 공간 생성"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title() {
        return "새 작업 공간 생성";
    }
    
    /// <summary>"유효하지 않은 IP 주소"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message() {
        return "유효하지 않은 IP 주소";
    }
    
    /// <summary>"APlay 로그아웃이 완료되지 않았습니다. 다시 시도해 주세요."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message() {
        return "APlay 로그아웃이 완료되지 않았습니다. 다시 시도해 주세요.";
    }
    
    /// <summary>"{0} 번들 압축 해제 중"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0) {
        return string.Format("{0} 번들 압축 해제 중", p0);
    }
    
    /// <summary>"최근 활동…"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button() {
        return "최근 활동…";
    }
    
    /// <summary>"다른 그룹의 슬라이드를 결합할 수 없음"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message() {
        return "다른 그룹의 슬라이드를 결합할 수 없음";
    }
    
    /// <summary>"장애가 있는"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title() {
        return "장애가 있는";
    }
    
    /// <summary>"최근 주문에 대한 질문이 있습니다"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title() {
        return "최근 주문에 대한 질문이 있습니다";
    }
    
    /// <summary>"제목 상자"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title() {
        return "제목 상자";
    }
    
    /// <summary>"Northwind Media 계정에 로그인하여 ProPresenter와 ProContent를 시작하세요."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_IN_label() {
        return "Northwind Media 계정에 로그인하여 ProPresenter와 ProContent를 시작하세요.";
    }
    
    /// <summary>"이미지 알파 반전"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED() {
        return "이미지 알파 반전";
    }
    
    /// <summary>"IP 주소"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_IP_ADDRESS_title() {
        return "IP 주소";
    }
    
    /// <summary>"스티커를 사용하려면 로그인하세요"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_message() {
        return "스티커를 사용하려면 로그인하세요";
    }
    
    /// <summary>"장치 삭제"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title() {
        return "장치 삭제";
    }
    
    /// <summary>"검은색"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label() {
        return "검은색";
    }
    
    /// <summary>"썸네일 미리보기에서만 배경색으로 그림"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation() {
        return "썸네일 미리보기에서만 배경색으로 그림";
    }
    
    /// <summary>"필터"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title() {
        return "필터";
    }
    
    /// <summary>"다운로드"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title() {
        return "다운로드";
    }
    
    /// <summary>"PowerPoint 가져오기"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title() {
        return "PowerPoint 가져오기";
    }
    
    /// <summary>"iCloud에서 다운로드"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title() {
        return "iCloud에서 다운로드";
    }
    
    /// <summary>"탐색기에서 미디어 연결..."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title() {
        return "탐색기에서 미디어 연결...";
    }
    
    /// <summary>"다음 타이머로 이동 제거"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title() {
        return "다음 타이머로 이동 제거";
    }
    
    /// <summary>"이 컴퓨터에 있는 모든 ProIntelligence 대화를 삭제하시겠습니까?"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm() {
        return "이 컴퓨터에 있는 모든 ProIntelligence 대화를 삭제하시겠습니까?";
    }
    
    /// <summary>"크기를 변경하면 모든 프롭스에 적용됩니다. 계속하시겠습니까?"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert() {
        return "크기를 변경하면 모든 프롭스에 적용됩니다. 계속하시겠습니까?";
    }
    
    /// <summary>"키 매핑 가져오기"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title() {
        return "키 매핑 가져오기";
    }
    
    /// <summary>"명령 지움"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label() {
        return "명령 지움";
    }
    
    /// <summary>"라이브러리의 프레젠테이션 일치"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title() {
        return "라이브러리의 프레젠테이션 일치";
    }
    
    /// <summary>"마지막 프레임 고정"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title() {
        return "마지막 프레임 고정";
    }
    
    /// <summary>"효과 교체"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REPLACE_plural() {
        return "효과 교체";
    }
    
    /// <summary>"미리 곱함"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title() {
        return "미리 곱함";
    }
    
    /// <summary>"그룹"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label() {
        return "그룹";
    }
    
    /// <summary>"그림자 투명도 설정"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY() {
        return "그림자 투명도 설정";
    }
    
    /// <summary>"내보내기가 취소되었습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message() {
        return "내보내기가 취소되었습니다.";
    }
    
    /// <summary>"프리셋 교체"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_REPLACE_plural() {
        return "프리셋 교체";
    }
    
    /// <summary>"그룹 지우기 아이콘 틴트"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_ICON_TINT() {
        return "그룹 지우기 아이콘 틴트";
    }
    
    /// <summary>"재생 모드"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title() {
        return "재생 모드";
    }
    
    /// <summary>"대단해"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PAGE_title() {
        return "대단해";
    }
    
    /// <summary>"디렉터리 표시"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title() {
        return "디렉터리 표시";
    }
    
    /// <summary>"누락된 글꼴 해결"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_title() {
        return "누락된 글꼴 해결";
    }
    
    /// <summary>"포인트 토글"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE() {
        return "포인트 토글";
    }
    
    /// <summary>"프롭스 지움"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title() {
        return "프롭스 지움";
    }
    
    /// <summary>"메시지 지움"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title() {
        return "메시지 지움";
    }
    
    /// <summary>"볼륨"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title() {
        return "볼륨";
    }
    
    /// <summary>"가장자리 혼합"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title() {
        return "가장자리 혼합";
    }
    
    /// <summary>"워터마크로 계속"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title() {
        return "워터마크로 계속";
    }
    
    /// <summary>"이 작업은 되돌릴 수 없습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info() {
        return "이 작업은 되돌릴 수 없습니다.";
    }
    
    /// <summary>"왼쪽 상단"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title() {
        return "왼쪽 상단";
    }
    
    /// <summary>"비디오 입력 추가"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD() {
        return "비디오 입력 추가";
    }
    
    /// <summary>"이 이름의 다른 프레젠테이션이 이미 존재합니다"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message() {
        return "이 이름의 다른 프레젠테이션이 이미 존재합니다";
    }
    
    /// <summary>"유효한 HLS 인제스트 URL을 입력해 주세요"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label() {
        return "유효한 HLS 인제스트 URL을 입력해 주세요";
    }
    
    /// <summary>"새 라이브러리"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name() {
        return "새 라이브러리";
    }
    
    /// <summary>"설치되지 않음"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label() {
        return "설치되지 않음";
    }
    
    /// <summary>"컨트롤러"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title() {
        return "컨트롤러";
    }
    
    /// <summary>"썸네일 미리보기에서만 배경색으로 그림"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation() {
        return "썸네일 미리보기에서만 배경색으로 그림";
    }
    
    /// <summary>"모든 정렬 제거"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL() {
        return "모든 정렬 제거";
    }
    
    /// <summary>"다운로드 팩"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip() {
        return "다운로드 팩";
    }
    
    /// <summary>"새로운 큐"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title() {
        return "새로운 큐";
    }
    
    /// <summary>"이미지"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_IMAGE() {
        return "이미지";
    }
    
    /// <summary>"캡쳐"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title() {
        return "캡쳐";
    }
    
    /// <summary>"성경 받기..."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title() {
        return "성경 받기...";
    }
    
    /// <summary>"내 마우스 찾기"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title() {
        return "내 마우스 찾기";
    }
    
    /// <summary>"가져온 미디어 파일을 미디어 애셋 폴더에 물리적으로 복사하여 원본 파일 경로가 편집된 경우, 미디어가 누락되는 것을 방지합니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description() {
        return "가져온 미디어 파일을 미디어 애셋 폴더에 물리적으로 복사하여 원본 파일 경로가 편집된 경우, 미디어가 누락되는 것을 방지합니다.";
    }
    
    /// <summary>"성경 활성화 실패"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message() {
        return "성경 활성화 실패";
    }
    
    /// <summary>"폴더 삭제"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REMOVE_FOLDER_title() {
        return "폴더 삭제";
    }
    
    /// <summary>"작게"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title() {
        return "작게";
    }
    
    /// <summary>"문서 데이터를 첨부할 수 없습니다. 다시 시도해 주십시오."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message() {
        return "문서 데이터를 첨부할 수 없습니다. 다시 시도해 주십시오.";
    }
    
    /// <summary>"오류"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title() {
        return "오류";
    }
    
    /// <summary>"Resi 설정"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label() {
        return "Resi 설정";
    }
    
    /// <summary>"중복된 작업 공간 이름"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title() {
        return "중복된 작업 공간 이름";
    }
    
    /// <summary>"초과 허용 타이머 설정"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN() {
        return "초과 허용 타이머 설정";
    }
    
    /// <summary>"재생목록 이름"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title() {
        return "재생목록 이름";
    }
    
    /// <summary>"이 문서({0}) 가져오기 중 업그레이드에 실패했습니다. 이유: {1}."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1) {
        return string.Format("이 문서({0}) 가져오기 중 업그레이드에 실패했습니다. 이유: {1}.", p0, p1);
    }
    
    /// <summary>"중단"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title() {
        return "중단";
    }
    
    /// <summary>"스트리밍 정지 중"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label() {
        return "스트리밍 정지 중";
    }
    
    /// <summary>"자동 보고"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title() {
        return "자동 보고";
    }
    
    /// <summary>"기본으로 포맷 저장"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title() {
        return "기본으로 포맷 저장";
    }
    
    /// <summary>"프롭"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_ADD_plural() {
        return "프롭";
    }
    
    /// <summary>"표시"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_SHOW_title() {
        return "표시";
    }
    
    /// <summary>"그림자 블러 설정"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR() {
        return "그림자 블러 설정";
    }
    
    /// <summary>"\"{0}\"에 참가할까요?"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(object p0) {
        return string.Format("\"{0}\"에 참가할까요?", p0);
    }
    
    /// <summary>"Dropbox에서 다운로드 중..."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label() {
        return "Dropbox에서 다운로드 중...";
    }
    
    /// <summary>"슬라이드에 전경 비디오가 있는 경우, 마지막 프레임이 이 시간 동안 표시됩니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label() {
        return "슬라이드에 전경 비디오가 있는 경우, 마지막 프레임이 이 시간 동안 표시됩니다.";
    }
    
    /// <summary>"작업 공간 업그레이드 부분 실패"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject() {
        return "작업 공간 업그레이드 부분 실패";
    }
    
    /// <summary>"이 프레젠테이션은 클라우드에서 확인할 수 없습니다.\r\n다른 컴퓨터에서 이름이 변경되었거나 삭제되었을 수 있습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_PRESENTATION_UNAVAILABLE_message() {
        return "이 프레젠테이션은 클라우드에서 확인할 수 없습니다.\r\n다른 컴퓨터에서 이름이 변경되었거나 삭제되었을 수 있습니다.";
    }
    
    /// <summary>"ProPresenter에서 사용 가능한 로컬 작업 공간을 하나도 열 수 없어 이제 종료됩니다.\r\n\r\n{0}"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(object p0) {
        return string.Format("ProPresenter에서 사용 가능한 로컬 작업 공간을 하나도 열 수 없어 이제 종료됩니다.\r\n\r\n{0}", p0);
    }
    
    /// <summary>"토큰 추가..."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_ADD_TOKEN_title() {
        return "토큰 추가...";
    }
    
    /// <summary>"오른쪽 여백 설정"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT() {
        return "오른쪽 여백 설정";
    }
    
    /// <summary>"클릭하여 다운로드"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title() {
        return "클릭하여 다운로드";
    }
    
    /// <summary>"작업 공간을 클라우드로 전환하려면 클라우드 동기화가 필요하지만, 현재 이 기능이 일시 중지된 상태입니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description() {
        return "작업 공간을 클라우드로 전환하려면 클라우드 동기화가 필요하지만, 현재 이 기능이 일시 중지된 상태입니다.";
    }
    
    /// <summary>"프롭스 지움"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_PROPS_title() {
        return "프롭스 지움";
    }
    
    /// <summary>"이 기기에서 ProPresenter 6 설치를 찾지 못했습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MIGRATION_ALERT_info() {
        return "이 기기에서 ProPresenter 6 설치를 찾지 못했습니다.";
    }
    
    /// <summary>"현재 \"{0}\" 매크로가 시작 시 발동되도록 설정돼 있습니다. 시작 시 발동할 매크로를 \"{1}\" 매크로로 설정할까요?"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1) {
        return string.Format("현재 \"{0}\" 매크로가 시작 시 발동되도록 설정돼 있습니다. 시작 시 발동할 매크로를 \"{1}\" 매크로로 설정할까요?", p0, p1);
    }
    
    /// <summary>"미디어"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_MEDIA_title() {
        return "미디어";
    }
    
    /// <summary>"새 이벤트"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NEW_EVENT_name() {
        return "새 이벤트";
    }
    
    /// <summary>"타이머 객체 삽입"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip() {
        return "타이머 객체 삽입";
    }
    
    /// <summary>"베타 버전을 계속 사용할 수 있으나, 실제 라이브 운영 환경에서의 사용은 주의를 요합니다"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title() {
        return "베타 버전을 계속 사용할 수 있으나, 실제 라이브 운영 환경에서의 사용은 주의를 요합니다";
    }
    
    /// <summary>"“{0} ”을 덮어쓰시겠습니까?"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0) {
        return string.Format("“{0} ”을 덮어쓰시겠습니까?", p0);
    }
    
    /// <summary>"비디오 입력"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label() {
        return "비디오 입력";
    }
    
    /// <summary>"클라우드 작업 공간 열기"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title() {
        return "클라우드 작업 공간 열기";
    }
    
    /// <summary>"재생 마커"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title() {
        return "재생 마커";
    }
    
    /// <summary>"Amazing에서 스트리밍되었습니다."</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label() {
        return "Amazing에서 스트리밍되었습니다.";
    }
    
    /// <summary>"20초로 이동"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_20_tooltip() {
        return "20초로 이동";
    }
    
    /// <summary>"시스템 시계"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title() {
        return "시스템 시계";
    }
    
    /// <summary>"채우기:\r\n{0}"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0) {
        return string.Format("채우기:\r\n{0}", p0);
    }
    
    /// <summary>"시스템 설정 열기"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button() {
        return "시스템 설정 열기";
    }
    
    /// <summary>"색상 분리"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name() {
        return "색상 분리";
    }
    
    /// <summary>"다시 시작하기"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_RECOVERY_RESTART_BUTTON_title() {
        return "다시 시작하기";
    }
}
#pragma warning restore
#nullable enable
}
