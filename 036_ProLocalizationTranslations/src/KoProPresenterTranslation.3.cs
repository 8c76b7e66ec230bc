namespace Pro.Localization.Translations
{
    public partial class KoProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title()
        {
            return "알림 지움";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title()
        {
            return "알 수 없는 동작";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
        {
            return string.Format("\"{0}\"는 최신 버전의 ProPresenter에서 편집되었습니다.\r\n\r\n계속 협업하려면 업데이트하거나, 로컬 사본을 만들어 두세요.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title()
        {
            return "데스크톱";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name()
        {
            return "색상 제거";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET()
        {
            return "큐 완료 대상 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object p0)
        {
            return string.Format("아무것도 바뀌지 않습니다. 모든 미디어는 이 컴퓨터({0} )에 그대로 남아 있습니다.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
        {
            return "프롭 컬렉션 선택:";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message()
        {
            return "이 내보내기 작업은 ProDisplay에 있는 기존 프레젠테이션을 대체합니다.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object p0, object p1)
        {
            return string.Format("{0}이(가) {1}에 바인딩됩니다. 충돌이 해결될 때까지 새 바인딩이 적용되지 않습니다.", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SAMPLE_CONTENT_PROGRESS_label()
        {
            return "샘플 콘텐츠 다운로드…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title()
        {
            return "새 라이브러리";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title()
        {
            return "편집";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_UPGRADE_button()
        {
            return "다시 업그레이드하기";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_ENCODER_label(object p0)
        {
            return string.Format("인코더 ID: {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_GENERAL_ERROR_message(object p0)
        {
            return string.Format("{0} 내보내기에 문제가 생겼습니다", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label()
        {
            return "로그아웃됨";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title(object p0)
        {
            return string.Format("모든 {0} 제거", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_NETWORK_VISIBILITY()
        {
            return "네트워크 가시성 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title()
        {
            return "전환 선택";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL()
        {
            return "텍스트 미디어 채우기 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title()
        {
            return "남은 시간 있음";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title()
        {
            return "…폴더로 이동";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title()
        {
            return "숨기기";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHOOSE_BUTTON_title()
        {
            return "선택...";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label()
        {
            return "중앙 원 표시";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT()
        {
            return "자동 처리 시간 포맷 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title()
        {
            return "반복";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE()
        {
            return "입력 모드 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title()
        {
            return "NDI";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title()
        {
            return "수평 분포";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title()
        {
            return "소문자로";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title()
        {
            return "선택...";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link()
        {
            return "자세히 알아보기…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label()
        {
            return "각도";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_message()
        {
            return "성경을 찾을 수 없음";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message()
        {
            return "다른 이름을 사용해 주세요.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_GUIDELINE_INSERT()
        {
            return "가이드라인 삽입";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title()
        {
            return "최대";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip()
        {
            return "도형 객체 삽입";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_THEME_DARK_title()
        {
            return "다크";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST()
        {
            return "MultiTracks 서버에 대한 검색 요청을 생성할 수 없습니다.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label()
        {
            return "선택된 크기가 구성된 화면 어디에도 일치하지 않습니다";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title()
        {
            return "브릿지 2";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NEXT_tooltip()
        {
            return "다음 페이지 표시";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title()
        {
            return "Art-Net";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT()
        {
            return "오른쪽 정렬";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_CONVERT_title(object p0)
        {
            return string.Format("'{0}'를 클라우드 작업 공간으로 변환할 수 있나요?", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title()
        {
            return "이 이벤트만";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title()
        {
            return "표시";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title()
        {
            return "구절 3";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SIZE_MISMATCH_tooltip()
        {
            return "프레젠테이션의 크기와 일치되는 구성된 화면 해상도가 없습니다";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description()
        {
            return "컬렉션 이름은 비워 둘 수 없습니다";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_MINIMIZE_title()
        {
            return "최소화";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label()
        {
            return "재생 속도";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title()
        {
            return "만료됨";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TOGGLE_BUTTON_title()
        {
            return "효과 토글";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message()
        {
            return "스마트 재생목록에는 파일을 가져올 수 없습니다. 다른 재생목록을 선택하세요.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_SHOW_RULERS_title()
        {
            return "눈금 표시";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_footer()
        {
            return "나중에 마음을 바꿀 수 있습니다.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BURN_COLOR_name()
        {
            return "번 색상";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME()
        {
            return "기본 타임코드 시간 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_TIMER_title()
        {
            return "타이머";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title()
        {
            return "코러스 2";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SIDES_name()
        {
            return "측면";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_APLAY_title()
        {
            return "대단해";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title()
        {
            return "이 재생 목록을 저장할 폴더를 선택하세요";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title()
        {
            return "입력";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SERVICE_FAILED_message()
        {
            return "ProIntelligence에서 답변할 수 없습니다. 다시 시도해 주세요.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title()
        {
            return "검사기...";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_COUNTDOWN_TIMERS_title()
        {
            return "타이머";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title()
        {
            return "다음에 연결";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_30_DAYS_title()
        {
            return "30일 후";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_LOADING_label()
        {
            return "스티커 불러오는 중…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title()
        {
            return "색상 반전";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_INSTALL_title()
        {
            return "업데이트 설치";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_COMPLETE_message(object p0)
        {
            return string.Format("\"{0} \"의 마이그레이션이 완료되었습니다.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title()
        {
            return "프레젠테이션";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE()
        {
            return "연결된 재생 마커 값 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title()
        {
            return "서식";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_RENAME()
        {
            return "프롭 이름 변경";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_HOSTS_FILE_ALERT_message()
        {
            return "vendor-site.example 리디렉션이 감지됨";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title()
        {
            return "이 옵션을 사용하려면 활성화된 ProDisplay 구독이 필요합니다.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_COPY_REFUSED_message(object p0, object p1)
        {
            return string.Format("\"{0}\"을 \"{1} \"으로 복사할 수 없습니다.", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message()
        {
            return "RTMP 또는 HLS 스트리밍을 사용하려면 H.264 또는 H.265 코덱이 설치되어 있어야 합니다. 코덱 설치에 문제가 있는 경우 고객 지원팀에 문의해 주십시오.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title()
        {
            return "프레젠테이션으로서의 PowerPoint";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LIVE_BUTTON_label()
        {
            return "라이브";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label()
        {
            return "램프 아웃";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label()
        {
            return "APlay 스트림";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title()
        {
            return "첨부 업로드 실패";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PREVIEW_title()
        {
            return "미리 보기";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title()
        {
            return "알 수 없음";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_EDGE_BLUR_name()
        {
            return "가장자리 블러";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_WHATS_NEW_title()
        {
            return "ProPresenter 새 소식";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_JIRA_KEY_label()
        {
            return "이슈 키 (예: PRO-123):";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_AUDIO_label()
        {
            return "오디오 빈";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description()
        {
            return "인덱스 1~255에서 큐 발동";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title()
        {
            return "스트림 중지";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title()
        {
            return "마커";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title()
        {
            return "타이머 정지";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation()
        {
            return "양수 값은 화면의 가운데에서 멀리 이동합니다.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info()
        {
            return "현재 활성화된 작업 공간은 최신 버전의 ProPresenter에서 편집되었습니다.\r\n\r\nProPresenter를 최신 버전으로 업데이트하여 열거나, 새 작업 공간으로 시작하십시오.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label()
        {
            return "처음으로 이동";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
        {
            return "MIDI 노트의 강도에 따라 호출할 항목의 인덱스가 결정됩니다. 이 값은 1-127의 범위입니다.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label()
        {
            return "작업 공간을 클라우드에 게시하기";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_STAGE_PROPS_label()
        {
            return "프롭스";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title()
        {
            return "활성화 없이 계속";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label()
        {
            return "아트워크";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label()
        {
            return "PowerPoint 여는 중";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label()
        {
            return "항목";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER()
        {
            return "링크된 타이머 설정";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_REMOVE_POINT_title()
        {
            return "포인트 제거";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_CONTACT_INFORMATION_title()
        {
            return "연락처 정보";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label()
        {
            return "이름:";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title()
        {
            return "전환 이후";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title()
        {
            return "반복 중이지 않음";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title()
        {
            return "배경 블러";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHANGE_BUTTON_title()
        {
            return "변경";
        }
    }
}
