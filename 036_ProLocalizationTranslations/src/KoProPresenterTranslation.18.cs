/*
 * Supplies the Korean user-interface text for one batch of translation keys, with one getter
 * method per key, as one part of a partial class that implements the translation interface. Most
 * getters return a fixed string literal, so the text never depends on state and no getter relies
 * on another or on any call order. The getters that take object arguments pass them to
 * string.Format, which turns each argument into text using the current culture and puts it at a
 * numbered placeholder. Korean word order can put that placeholder in the middle of a sentence.
 * Several keys return the same text from separate methods, so each one can be changed without
 * affecting the others.
 */
namespace Pro.Localization.Translations;

public partial class KoProPresenterTranslation : IProPresenterTranslation {
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_EDITOR_THEME_label() {
    // C# interns string literals, so every call returns the same string instance and allocates
    // nothing; the same holds for every literal-only getter below.
    return "테마";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt() {
    return "비밀번호";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title() {
    return "메인";
  }
  /// <summary>
  /// Three ASCII periods, not U+2026, unlike the VelreRel and Explorer menu texts.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title() {
    return "내보내기...";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING() {
    // The phrase has no placeholder, so this getter cannot carry a count or percentage; progress
    // numbers would have to be shown separately from this text.
    return "문서 마무리 중";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title() {
    return "ProDisplay로 내보내기";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label() {
    return "폭";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title() {
    return "시간:";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE() {
    return "그림자 각도 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_REMOVE() {
    return "큐 제거";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title() {
    return "레벨 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_NO_RECENTS_label() {
    return "최근 전환 없음";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_MESSAGES_label() {
    return "메시지";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL() {
    return "프레젠테이션 URL 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYLIST_ITEM_SET() {
    return "재생목록 항목 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title() {
    return "시간";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title() {
    return "자간";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label() {
    return "프롭스:";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL() {
    // Takes no count argument and has no branch, so the same text is returned for any number of
    // items despite PLURAL in the key.
    return "비디오";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1) {
    // For p0 = 1920 and p1 = 1080 this gives "제공된 크기(1920 x 1080)는 ..."; with 0 and 50000 it
    // formats just the same, since no bound is checked. The "30,000" is fixed text, not a
    // placeholder.
    return string.Format("제공된 크기({0} x {1})는 유효하지 않습니다. 높이와 폭은 0보다 크고 30,000보다 작아야 합니다.", p0, p1);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA() {
    return "AJA";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title() {
    return "항목 숨기기";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title() {
    return "비디오 재생";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label() {
    return "평가판 만료";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_MASK_label() {
    return "마스크";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title() {
    return "DTR";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0) {
    // The placeholder sits between the two Korean words, so p0 = 2 yields "빌드 2 포함"; p0 is
    // converted with its own ToString under the current culture.
    return string.Format("빌드 {0} 포함", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title() {
    return "마지막 문장";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_CITP_title() {
    return "CITP";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE() {
    return "가장자리 혼합 모드 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_GLOBAL_PLAYLIST_title() {
    return "재생목록";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM() {
    return "링크 제거";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_AUDIO_MAIN_label() {
    return "메인";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title() {
    return "레이아웃 편집...";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS() {
    return "오디오 재생 목록: 전체";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message() {
    return "진단 세부 정보를 클립보드에 복사할 수 없습니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label() {
    return "메시지:";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0) {
    // The format is a lone placeholder, so the result is just p0 as text: p0 = 42 gives "42", and
    // a null p0 gives an empty string because string.Format writes nothing for a null argument.
    return string.Format("{0}", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title() {
    return "시간 포맷";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info() {
    // Only returns the message; nothing in this getter resets a clock or closes anything, despite
    // what the text says.
    return "현재 날짜 및 시간으로 재설정합니다. 이제 ProPresenter가 닫힙니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_MOSAIC_name() {
    return "모자이크";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_TIMERS_title() {
    return "타이머";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_AUDIENCE_title() {
    return "청중";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title() {
    return "새 라벨";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label() {
    return "이름:";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip() {
    return "설교 노트, 찬양 순서지 사진, 예배 순서표 등의 파일을 첨부하세요";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC() {
    return "일반";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT() {
    return "수평 정렬 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle() {
    return "작업 공간이 업그레이드되었지만, 일부 항목이 이전되지 않았습니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_TEXT_PARSING_label() {
    return "파싱";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail() {
    // A two-sentence detail text with no placeholder; any count of affected files must be shown by
    // other means.
    return "다른 컴퓨터에서 추가되거나 변경된 미디어 파일이 누락되었을 수 있습니다. ProPresenter는 계속해서 시도할 것입니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME() {
    return "VelreRel Live 채우기 테마 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS() {
    return "일부 작업 공간 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip() {
    return "라이브 캡처 변경";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title() {
    return "자동화";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title() {
    return "표준";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label() {
    return "클라우드 작업 공간 마무리";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title() {
    return "VelreRel 서비스…";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label() {
    return "열";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text() {
    return "계속하려면 사용자 계정을 만들어야 합니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0) {
    // No space is placed between the number and "시간": p0 = 3 gives "3시간". A decimal such as 1.5 is
    // formatted with the current culture, so a culture that uses a comma gives "1,5시간". The same
    // text is used for every count.
    return string.Format("{0}시간", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title() {
    // A fixed literal that uses the ASCII letter x with spaces around it; no numbers are formatted
    // here.
    return "2 x 2";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip() {
    return "새 테마";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_WELCOME_WELCOME_label() {
    return "환영합니다";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_HLS_STREAM_title() {
    return "동영상 스트림";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() {
    return "오프셋";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() {
    return "새 재생목록";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0) {
    // The count goes inside the parentheses as given: p0 = 150 gives "...최대 수(150 )를 초과합니다.", with
    // the literal's space before the closing parenthesis kept.
    return string.Format("프레젠테이션의 슬라이드 수가 ProDisplay가 허용하는 최대 수({0} )를 초과합니다.", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message() {
    return "이 콘텐츠를 사용하려면 프리미엄 ProContent 구독이 필요합니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label() {
    return "설치 중...";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title() {
    return "Explorer에서 발췌…";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() {
    return "최신 소식, 유용한 정보, 제품 업데이트를 받아보세요.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info() {
    return "클립보드에 가져오기할 텍스트가 없습니다";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label() {
    return "설치 중...";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title() {
    return "모든 슬라이드에 텍스트 스타일 적용";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_SOCIAL_DESCRIPTION_title() {
    return "이벤트 설명:";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() {
    return "Explorer에서 발췌…";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() {
    return "타임라인 큐 교체";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description() {
    return "일요일이 훨씬 더 편해졌어요.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message() {
    return "유효한 이미지 리소스 디렉터리를 받을 수 없음";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() {
    // Despite the mac segment in its name, the method does no platform check and returns this word
    // on any system it runs on.
    return "영화";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() {
    return "ProContent 테마 탐색";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED() {
    return "정렬 정의됨";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() {
    return "블러 채도 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() {
    return "링크";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_OUT_title() {
    return "빌드 아웃";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip() {
    return "성경에서 슬라이드 및 프레젠테이션 생성";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG() {
    // The technical label is returned as a fixed literal, with the ASCII period and spacing
    // exactly as stored.
    return "HDR - Rec. 2100 HLG";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT() {
    return "이번 주 일요일 플레이리스트에 문제가 있는지 확인해 보세요";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() {
    return "검색어를 입력하세요.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() {
    return "작업 공간을 제거할 수 없습니다.";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() {
    return "시작하기";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() {
    return "텍스트 있음";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_SAME_NAME_ALERT_title(object p0) {
    // The placeholder is wrapped in typographic quotes U+201C and U+201D: p0 = "Intro" gives
    // “Intro”라는 이름의 미디어가 이미 존재합니다.
    return string.Format("“{0}”라는 이름의 미디어가 이미 존재합니다.", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title() {
    return "엔딩";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip() {
    return "타이머를 찾지 못함";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() {
    return "그리드 보기";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title() {
    return "내부 버그 보고서 보내기";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() {
    return "배경";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_WELCOME_SIGN_IN_title() {
    return "로그인";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() {
    return "미디어 업데이트 지연";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() {
    return "다운로드 취소";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() {
    return "철자와 문법";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title() {
    return "빠른 편집";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATE_CHANNEL_RELEASE_MENU_title() {
    return "릴리스";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder() {
    return "이벤트 이름";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() {
    return "항상 물어보세요";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title() {
    return "관리되지 않는 미디어";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0) {
    return string.Format("텍스트 미디어 채우기 \"{0}\" - 미디어 채우기를 찾을 수 없음", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label() {
    return "소프트 반복";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0) {
    // Any object is accepted and turned into text through its ToString: p0 = 12 gives "발표 자료: 12",
    // and a null p0 leaves nothing after the colon and space.
    return string.Format("발표 자료: {0}", p0);
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() {
    // The colon is part of the literal, so the label is shown as "재생:" with no space added.
    return "재생:";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title() {
    return "폴더 선택";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() {
    return "문자열 길이 (";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_ALIGNMENT() {
    return "정렬 설정";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_MENU_REMOVE_THEME_title() {
    return "테마 삭제";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_DELAY_label() {
    return "지연";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc() {
    return "CCLI에 곡 사용 자동 보고";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() {
    return "지원 파일 위치";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() {
    // Like every literal getter in this class, the text is returned unchanged and does not depend
    // on any argument or state.
    return "램프 인";
  }
  [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() {
    // A full-sentence notice with no placeholder, so it always reads the same.
    return "연결하려는 장치가 같은 로컬 영역 네트워크에 있어야 합니다.";
  }
}
