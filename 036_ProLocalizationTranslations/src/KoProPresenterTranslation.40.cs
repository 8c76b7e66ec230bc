namespace Pro.Localization.Translations
{
    public partial class KoProPresenterTranslation : IProPresenterTranslation
    {
        // ── PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
        {
            return "콘텐츠";
        }

        // ── USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
        {
            return "종료하지 않음";
        }

        // ── APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
        {
            return "APlay 열기";
        }

        // ── TRANSITIONS_NO_FAVORITES_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_FAVORITES_label()
        {
            return "즐겨찾는 전환 없음";
        }

        // ── UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
        {
            return "이용 가능 업데이트 없음";
        }

        // ── SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
        {
            return "로고 지움";
        }

        // ── SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
        {
            return "내보내기 취소";
        }

        // ── EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
        {
            return "텍스트";
        }

        // ── DOCUMENT_RENAME_REFUSED_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
        {
            return string.Format("\"{0}\"을 \"{1} \"로 이름을 변경할 수 없습니다.", p0, p1);
        }

        // ── BOOTSTRAP_INTERNAL_FAILURE_ALERT_info ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(object p0)
        {
            return string.Format("ProPresenter 내부 오류가 발생했습니다.\r\n오류: {0}", p0);
        }

        // ── RESI_CONTROL_ACTIVATE_STREAM_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_title()
        {
            return "원격 스트리밍 활성화됨";
        }

        // ── UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
        {
            return "최신 기능을 놓치지 마세요. ProPresenter 구독을 구매하여 새 버전을 최신 상태로 유지하세요.";
        }

        // ── UNDO_EFFECTS_REMOVE ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_REMOVE()
        {
            return "효과 제거";
        }

        // ── CLOUDWORKSPACE_DOWNLOADING_subtext ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object p1)
        {
            return string.Format("{0} {1}", p0, p1);
        }

        // ── COMMUNICATION_DEVICE_DAKTRONICS_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
        {
            return "Daktronics";
        }

        // ── SETTINGS_LABELS_COLOR_COLUMN_HEADER_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
        {
            return "라벨 색상";
        }

        // ── CLEAR_GROUPS_PROPS_LAYER_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
        {
            return "프롭";
        }

        // ── TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message()
        {
            return "텍스트 스크롤이 이미 활성화되어 있는 동안에는 배경 효과, 텍스트 잘라내기 또는 미디어 채우기를 활성화할 수 없습니다";
        }

        // ── LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
        {
            return "작업 공간 전환";
        }

        // ── UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE()
        {
            return "정렬 이동";
        }

        // ── RECORDING_DISK_SPACE_CRITICAL_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
        {
            return "디스크 공간 거의 없음";
        }

        // ── REGISTRATION_ACTIVATION_UNSUCCESSFUL_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
        {
            return "활성화 실패";
        }

        // ── IMPORT_POWERPOINT_OPTIONS_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
        {
            return "이 PowerPoint 프레젠테이션을 어떻게 가져올지 선택하십시오.";
        }

        // ── RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title()
        {
            return "캡처 시작";
        }

        // ── REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info()
        {
            return "Northwind Studio 계정에서 귀하의 라이선스가 ‘Local Editor’로 변경되었습니다. 출력물에는 워터마크가 표시됩니다. 클라우드 작업 공간은 동기화되지 않습니다.";
        }

        // ── PROINTELLIGENCE_PROPOSAL_WAITING_format ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(object p0)
        {
            return string.Format("대기 중 · {0} 남음", p0);
        }

        // ── EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title()
        {
            return "텍스트 크게";
        }

        // ── ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
        {
            return "모든 미디어에 대해 오디오 레이어가 지워집니다";
        }

        // ── COMMUNICATION_DEVICE_SONY_BVW_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVW_title()
        {
            return "Sony BVW";
        }

        // ── CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
        {
            return "자동";
        }

        // ── SETTINGS_SCREENS_BIT_DEPTH_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
        {
            return "비트 심도";
        }

        // ── IMPORT_MEDIA_PROGRESS_WINDOW_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
        {
            return "미디어 가져오기";
        }

        // ── SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object p0)
        {
            return string.Format("이 화면은 {0}의 출력과 충돌합니다", p0);
        }

        // ── COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
        {
            return "올 아메리칸 8000";
        }

        // ── CLEAR_CACHES_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_CACHES_ALERT_message()
        {
            return "다음 실행 시 캐시가 비워집니다.";
        }

        // ── TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
        {
            return "이름:";
        }

        // ── CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
        {
            return "볼륨";
        }

        // ── PRINT_OPTIONS_SLIDE_LABELS_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_LABELS_title()
        {
            return "슬라이드 라벨";
        }

        // ── TRANSITIONS_SWAP_name ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SWAP_name()
        {
            return "교환";
        }

        // ── TEXT_LINK_GROUP_NAME_NEXT_GROUP_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
        {
            return "다음 정렬";
        }

        // ── EFFECT_PARAMETER_GRAY_COMPONENTS_name ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
        {
            return "회색 구성 요소";
        }

        // ── PROINTELLIGENCE_EMPTY_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_EMPTY_title()
        {
            return "ProIntelligence에 무엇이든 물어보세요";
        }

        // ── UNDO_TRANSITION_ENABLE ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TRANSITION_ENABLE()
        {
            return "전환 활성화 설정";
        }

        // ── EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
        {
            return "들여 쓰기";
        }

        // ── WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title()
        {
            return "샘플 콘텐츠 다운로드";
        }

        // ── MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description()
        {
            return "모든 미디어 파일은 업로드 후에도 이 컴퓨터에 그대로 남아 있습니다. 여기에서는 아무것도 변경되지 않습니다.";
        }

        // ── COLOR_BARS_TEST_PATTERN_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLOR_BARS_TEST_PATTERN_title()
        {
            return "색상 막대";
        }

        // ── REGISTRATION_REMOTE_SIGNED_OUT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message()
        {
            return "조직 로그아웃됨";
        }

        // ── PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title()
        {
            return "항목 이름을 가진 프레젠테이션이 라이브러리에 이미 있습니다";
        }

        // ── SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title()
        {
            return "사용한 날짜";
        }

        // ── UNDO_TIMERS_ADD_plural ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_ADD_plural()
        {
            return "타이머 추가";
        }

        // ── PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
        {
            return "다음 타이머로 이동...";
        }

        // ── IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
        {
            return "데이터를 인코딩할 수 없습니다.";
        }

        // ── PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip()
        {
            return "그룹 지우기를 찾을 수 없음";
        }

        // ── CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title()
        {
            return "일시 정지됨";
        }

        // ── EDITOR_GRID_BUTTON_tooltip ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_BUTTON_tooltip()
        {
            return "그리드";
        }

        // ── EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title()
        {
            return "스타일 붙여넣기";
        }

        // ── EDITOR_MENU_EDIT_TEXT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EDIT_TEXT_title()
        {
            return "텍스트 편집";
        }

        // ── AUDIO_BIN_DELETE_CUES_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message()
        {
            return "정말 선택된 오디오 큐를 삭제하시겠습니까?";
        }

        // ── MESSAGES_WINDOW_NETWORK_ALERT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
        {
            return "네트워크 오류";
        }

        // ── MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
        {
            return "미디어 지움";
        }

        // ── EFFECT_PARAMETER_OLD_COLOR_name ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_OLD_COLOR_name()
        {
            return "오래된 색상";
        }

        // ── PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip()
        {
            return "iCloud에서 다운로드";
        }

        // ── BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
        {
            return "각 문장";
        }

        // ── EFFECT_PARAMETER_SPEED_name ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SPEED_name()
        {
            return "속도";
        }

        // ── UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR()
        {
            return "종료 모드 설정";
        }

        // ── CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(object p0)
        {
            return string.Format("{0}: 파일을 읽을 수 없습니다", p0);
        }

        // ── RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title()
        {
            return "캡처 정지";
        }

        // ── UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT()
        {
            return "텍스트 들여 쓰기 설정";
        }

        // ── UNDO_DOCUMENT_CUE_ADD ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ADD()
        {
            return "큐 추가";
        }

        // ── LAUNCH_AGENTS_DISABLED_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LAUNCH_AGENTS_DISABLED_ALERT_message()
        {
            return "백그라운드 프로세스 비활성화됨";
        }

        // ── BIBLE_HEADER_NO_SEARCH_RESULTS_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label()
        {
            return "검색 결과 없음";
        }

        // ── SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label()
        {
            return "감마";
        }

        // ── UNDO_DOCUMENT_CUE_ACTION_REMOVE ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE()
        {
            return "작업 제거";
        }

        // ── ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title()
        {
            return "시스템 진단";
        }

        // ── CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message()
        {
            return "동기화 일시 중지됨";
        }

        // ── UNDO_EFFECTS_INSERT ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_INSERT()
        {
            return "효과 삽입";
        }

        // ── MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title()
        {
            return "가운데";
        }

        // ── VISIBILITY_LINK_VIDEO_COUNTDOWN_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title()
        {
            return "비디오 카운트다운";
        }

        // ── TOOLBAR_EDITOR_TIMER_MENU_HEADER_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title()
        {
            return "타이머";
        }

        // ── MAIN_TOOLBAR_THEME_BUTTON_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_THEME_BUTTON_label()
        {
            return "테마";
        }

        // ── CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title()
        {
            return "이벤트 삭제";
        }

        // ── TOOLBAR_EDITOR_PLAYBACK_MARKER_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label()
        {
            return "재생 마커";
        }

        // ── CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext()
        {
            return "네트워크 연결이 감지되지 않았습니다. 로컬 작업 공간만 생성할 수 있습니다. ";
        }

        // ── CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip()
        {
            return "알 수 없는 오류로 인해 동기화가 중단되었습니다. 문제가 지속될 경우 Northwind Studio 지원팀에 문의하십시오.";
        }

        // ── BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message()
        {
            return "새 절에서 자르기";
        }

        // ── EDITOR_SHOW_BUTTON_tooltip ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHOW_BUTTON_tooltip()
        {
            return "현재 슬라이드 표시";
        }

        // ── CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label()
        {
            return "미디어 복사";
        }

        // ── SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title()
        {
            return "VelreRel 데이터 새로 고침 실패";
        }

        // ── PROINTELLIGENCE_CHANGES_REQUESTER_format ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(object p0)
        {
            return string.Format("{0} 변경됨:", p0);
        }

        // ── NEW_PRESENTATION_ADD_TO_PLAYLIST_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label()
        {
            return "재생목록:";
        }

        // ── UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS()
        {
            return "카운트다운 타이머 색상 발동 설정";
        }

        // ── USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(object p0, object p1)
        {
            return string.Format("\"{0}\" 파일 유형은 허용되지 않습니다. 허용되는 유형은 다음과 같습니다: {1}", p0, p1);
        }

        // ── EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label()
        {
            return "업로드가 완료될 때까지 ProPresenter를 실행 상태로 유지하세요";
        }

        // ── UNIFIED_ONBOARDING_SIGN_IN_WAITING_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message()
        {
            return "브라우저에서 로그인해 주시기를 기다리고 있습니다.…";
        }

        // ── CALENDAR_VIEW_EVENT_ENDS_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ENDS_label()
        {
            return "종료:";
        }

        // ── MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title()
        {
            return "ProPresenter에 오신 걸 환영합니다";
        }

        // ── SETTINGS_LABELS_UNDO_REMOVE_plural ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural()
        {
            return "라벨 제거";
        }

        // ── TEXT_LINK_PRESENTATION_GLOBAL_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title()
        {
            return "프레젠테이션";
        }

        // ── EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label()
        {
            return "그림자";
        }

        // ── UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST()
        {
            return "재생목록 전환";
        }

        // ── TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title()
        {
            return "이 이름의 전환이 이미 있습니다";
        }

        // ── EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title()
        {
            return "… 파일 업로드";
        }

        // ── UNDO_CANVAS_PATH_POINT_ADD ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_PATH_POINT_ADD()
        {
            return "포인트 추가";
        }

        // ── AUDIO_INPUT_ACTION_UNDO_SET_MODE_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_SET_MODE_title()
        {
            return "모드 설정";
        }

        // ── SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title()
        {
            return "자동";
        }

        // ── UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME()
        {
            return "스테이지 레이아웃 이름 설정";
        }

        // ── KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message()
        {
            return "문자(A-Z)만 사용 가능합니다.";
        }

        // ── MEDIA_BEHAVIOR_UPDATE_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_UPDATE_title(object p0)
        {
            return string.Format("'{0} '의 미디어 대응", p0);
        }

        // ── SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label()
        {
            return "볼륨";
        }

        // ── ISSUE_RESOLVER_FONTS_DONT_REPLACE ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_DONT_REPLACE()
        {
            return "(바꾸지 마세요)";
        }

        // ── EFFECT_PARAMETER_NEXT_TEXT_DELAY_name ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_NEXT_TEXT_DELAY_name()
        {
            return "다음 문자 전송 지연 시간 (초)";
        }

        // ── RECORDING_WINDOW_CODEC_PRORES_422_LT_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_PRORES_422_LT_title()
        {
            return "ProRes 422 LT";
        }

        // ── CLOUDWORKSPACE_DOWNLOADING_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOADING_title(object p0)
        {
            return string.Format("{0}로드 중", p0);
        }

        // ── ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title()
        {
            return "샘플 콘텐츠 다운로드";
        }

        // ── SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title()
        {
            return "일부 항목은 이미 CCLI에 자동으로 보고되었습니다";
        }

        // ── SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title()
        {
            return "지움";
        }

        // ── UNDO_CALENDAR_EVENT_REMOVE_ALL ──
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_REMOVE_ALL()
        {
            return "모든 이벤트 제거";
        }
    }
}
