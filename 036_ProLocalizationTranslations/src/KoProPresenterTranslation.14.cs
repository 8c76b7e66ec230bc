#pragma warning disable CS1591

namespace Pro.Localization.Translations
{
    public partial class KoProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() {
            return "모든 기기에서 실시간 동기화로 어디서나 팀과 함께 작업하세요.\r\n다른 사용자에게 공개되기 전에 Cloud를 먼저 사용해 보세요.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() {
            return "텍스트 배경 반전 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_MOVE_plural() {
            return "메시지 이동";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() {
            return "청중을 위한 콘텐츠 표시";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_NONE() {
            return "없음";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) {
            return string.Format("\"{0}\"을 \"{1} \"으로 다시 이동할 수 없습니다.", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() {
            return "오디오 채널 볼륨 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) {
            return string.Format("ProIntelligence: {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REPLACE() {
            return "디스플레이 요소 교체";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() {
            return "재발생 이벤트 표시";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() {
            return "오디오 보관함";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() {
            return "비디오 입력 지움";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_MENU_title() {
            return "프레젠테이션";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DMX_title() {
            return "DMX";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title() {
            return "새 프레젠테이션";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title() {
            return "다운로드 중";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() {
            return "글로벌 그룹에 저장";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title() {
            return "프롭 선택:";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) {
            return string.Format("이 컴퓨터에서 이용 가능한 항목: {0}.\r\n이 설정은 나중에 ‘작업 공간 설정’에서 변경할 수 있습니다.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) {
            return string.Format("로드되지 않은 동기화된 글꼴: {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() {
            return "Finder에서 보기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title() {
            return "계정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DELETE_PROP_COLLECTION_title() {
            return "프롭 컬렉션 삭제";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_title() {
            return "그룹";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() {
            return "나중에 다시 시도해 주세요.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_CHORD_CHART_title() {
            return "코드 차트";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() {
            return "슬라이드 쇼 지속 시간 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label() {
            return "채널";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() {
            return "월";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() {
            return "AirCast를 사용하려면 추가 플러그인이 필요합니다.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() {
            return "ProPresenter를 벗어나지 않고도 세련된 애니메이션 가사 슬라이드를 만들 수 있습니다. 에디터에서 텍스트 개체를 선택한 다음, ‘빌드(Build)’ 유형의 텍스트 애니메이션을 적용하세요. 그런 다음 문자, 단어 또는 줄 단위로 텍스트를 서서히 드러나게 하고, 속도와 방향을 설정하며, 더욱 강렬한 효과를 위해 연속적인 움직임을 추가할 수 있습니다.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DEFAULT_title() {
            return "기본값";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() {
            return "빈 정렬 - 여기로 드래그 앤 드롭해서 시작하세요.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title() {
            return "프롭 컬렉션 순서 변경";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_MIDDLE_title() {
            return "가운데 정렬";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() {
            return "장치 이름";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description() {
            return "작업 공간 업로드 중 오류가 발생했습니다. 다른 시간에 다시 시도해 주십시오. 문제가 지속될 경우 지원팀에 문의하십시오.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0) {
            return string.Format("“{0}” 가져오기…", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() {
            return "비디오 입력 추가";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert() {
            return "오디오 파일은 지원되지 않습니다";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() {
            return "앨범";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() {
            return "라벨 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_label(object p0) {
            return string.Format("{0}에 이미 파일이 있습니다", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() {
            return "이 작업은 되돌릴 수 없습니다.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() {
            return "재생목록에 추가";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1) {
            return string.Format("'{0}'에서 작업 수행 불가.\r\n\r\n\"{1}\"\r\n\r\nProPresenter를 다시 시작하고 시도하세요. 문제가 지속되면 지원팀에 문의하세요.", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1) {
            return string.Format("마지막 활동: {0} {1}", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label() {
            return "미디어 작업 포함";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title() {
            return "철자와 문법 표시";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title() {
            return "키";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip() {
            return "수직으로 뒤집기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() {
            return "인덱스 1-255의 타이머 재설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_ALL() {
            return "모두";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_INSERT_title() {
            return "삽입";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title() {
            return "프레젠테이션";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_PLAYLIST_FAVORITES_title() {
            return "즐겨찾기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_CHECK_FAILED_info() {
            return "ProPresenter가 업데이트 서버에 연결할 수 없어, 업데이트가 있는지 여부를 확인할 수 없습니다. 잠시 후 다시 시도해 주십시오.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_REFLECTIONS_name() {
            return "반사율 (";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() {
            return "배경 효과";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() {
            return "발표 자료";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() {
            return "환영합니다";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title() {
            return "24fps";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title() {
            return "작업 공간을 복제할 수 없음";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_PAGE_title() {
            return "MultiTracks";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK() {
            return "선택된 타임라인 오디오 트랙 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() {
            return "로그인";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label() {
            return "기존 이슈에 추가하기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip() {
            return "프롭 편집기 열기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name() {
            return "입자 크기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_plural() {
            return "큐 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title() {
            return "지금은 건너뛰기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() {
            return "폴더는 존재하지만, 이 컴퓨터의 개인정보 보호 설정이나 폴더 권한 설정으로 인해 ProPresenter가 해당 폴더를 읽을 수 없습니다. ProPresenter에 액세스 권한이 부여되면, 해당 폴더에 있는 미디어가 여기에 표시됩니다.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() {
            return "NDI 입력 검색";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title() {
            return "제때에 항목 종료";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() {
            return "그룹에 참가할 수 없음";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() {
            return "ProContent에서 다운로드";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FILENAME_placeholder() {
            return "슬라이드 이미지";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() {
            return "가이드라인 교체";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title() {
            return "그룹";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_CENTER_Y_name() {
            return "가운데 Y";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WATERMARK_ALERT_message() {
            return "ProPresenter 앱이 손상되었거나 수정되었습니다";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT() {
            return "정렬 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0) {
            return string.Format("비디오 인코더를 시작하는 도중에 오류가 발생했습니다. 일반적으로 그래픽 드라이버가 오래되었을 때 발생합니다. 드라이버를 업데이트하세요. 문제가 지속되면 지원팀에 문의하세요. 오류 코드: {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title() {
            return "클릭 시";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0) {
            return string.Format("파일명에는 다음 글자가 포함될 수 없습니다: {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0) {
            return string.Format("이번 달 ProIntelligence 할당량을 모두 사용하셨습니다. 할당량은 {0} 에 재설정됩니다.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_message() {
            return "ProPresenter를 다시 시작하시겠습니까? 저장되지 않은 변경 사항이 사라질 수 있습니다.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER() {
            return "목록 시작 번호 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TEST_PATTERN_FONT_label() {
            return "글꼴";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description() {
            return "이 프레젠테이션을 읽을 수 없어 열 수 없습니다. 다른 프레젠테이션에는 영향을 미치지 않습니다. 복구에 대한 도움이 필요하면 지원팀에 문의하십시오.";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label() {
            return "크기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label() {
            return "ProPresenter 채널";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label() {
            return "문단 간격";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE() {
            return "날짜 포맷 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip() {
            return "효과 추가";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_360P301_title() {
            return "360p30 (1Mbps)";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title() {
            return "비디오 지연";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0) {
            return string.Format("수식어 \"{0}\"이(가) 대체 메뉴로 예약됩니다", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_title() {
            return "Cloud Workspace 가입하기";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES() {
            return "메시지 비활성화";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_PAGE_title() {
            return "VelreRel";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title() {
            return "결제 수단 업데이트";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip() {
            return "웹 액세스 표시";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title() {
            return "24시간";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0) {
            return string.Format("RALVAVIA #{0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0, object p1) {
            return string.Format("“{0}”은 이미 이곳에 여러 개 존재하므로, 이러한 내보내기 항목은 “{1} ”으로 생성될 것입니다.", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS() {
            return "Adobe Fonts에서";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title() {
            return "새 마스크 추가";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label() {
            return "외형";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_SET_TRANSITION() {
            return "전환 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title() {
            return "솔로";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR() {
            return "텍스트 미디어 채우기 배율 동작 설정";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SWIRL_name() {
            return "소용돌이";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label() {
            return "전체";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PREVIOUS_title() {
            return "이전";
        }
    }
}
