namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title() {
		return "2 x 1";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label() {
		return "描边";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label() {
		return "迁移进行中";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_IMPORT() {
		return "导入";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status() {
		return "已取消";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title() {
		return "新建播放列表文件夹";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_PAGE_title() {
		return "设备";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR() {
		return "设置标记颜色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM() {
		return "搜索词为空。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_REMOVE() {
		return "移除渐变";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder() {
		return "您的请求的单行标题。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title() {
		return "显示已触发的公告";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACRO_COLLECTION_ADD_name() {
		return "新建合集";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() {
		return "选择播放列表项目：";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title() {
		return "注册";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(object p0) {
		return string.Format("修改于 {0} 天前", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt() {
		return "1234";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_title() {
		return "视图";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title() {
		return "播放标记时间";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_info() {
		return "在您的Brightlane账号中管理和购买您组织的席位。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title() {
		return "开始大写";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message() {
		return "无可用的席位";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label() {
		return "请输入有效的RTMP地址";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title() {
		return "更改颜色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_READY_title() {
		return "你已经准备好了";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label() {
		return "颜色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0) {
		return string.Format("PowerPoint导入助手不可用于{0}的文件", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message() {
		return "您的 VelreRel 账户无权查看此内容。请尝试使用下载此方案时所用的 VelreRel 账户登录。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info() {
		return "此热键与另一个提示和提示组合的热键冲突。您可以替换另一个提示的热键，但是提示组合优先于独立提示。您可以在设置 -> 幻灯片标签中更改提示组合的热键。\r\n\r\n要替换其他提示的热键分配吗？";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_OUT() {
		return "设置渐出";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip() {
		return "暂停";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title() {
		return "按键";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NO_SEARCH_RESULTS_label() {
		return "无结果";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE() {
		return "设置滚动比例";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title() {
		return "播放行为";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(object p0) {
		return string.Format("已断开连接：{0}", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title() {
		return "必填";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED() {
		return "启用描边";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title() {
		return "自定义下划线颜色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR() {
		return "设置描边色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title() {
		return "无法加载此文件夹中的文件";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message() {
		return "将 ProIntelligence 添加到您的账户中，即可在此处使用该功能。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LENS_FLARE_name() {
		return "镜头眩光（";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label() {
		return "转场";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label() {
		return "背景颜色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_MORE_tooltip() {
		return "更多";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message() {
		return "无法从PowerPoint演示中获得幻灯片";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title() {
		return "变紧";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title() {
		return "学习如何与云端合作";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder() {
		return "手稿查找";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0) {
		return string.Format("导入“{0}”", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title() {
		return "底部对齐";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label() {
		return "标题";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title() {
		return "在上一个渐变之后";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_INTRO_message() {
		return "AI 应用（通过 MCP）、脚本以及其他使用 ProPresenter API 的应用都需要一个令牌。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title() {
		return "观众视图";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_APPLY_MEDIA_ACTION_title() {
		return "将媒体动作应用到主题幻灯片";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title() {
		return "选项";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES() {
		return "通信设备：全部";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT() {
		return "设置音频通道输出";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label() {
		return "迁移完成";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(object p0) {
		return string.Format("ProPresenter 发生内部核心故障。\r\n错误： {0}", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title() {
		return "有剩余时间";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_ADD_TO_title() {
		return "添加到";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_OVERRUN_title() {
		return "允许超时";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR() {
		return "设置下划线颜色";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title() {
		return "系统信息";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_AUDIENCE_LOOK_title() {
		return "观众视图";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709() {
		return "SDR";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title() {
		return "库";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME() {
		return "设置终止时间";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title() {
		return "新建组合";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext() {
		return "已删除的工作区将被移至“回收站”。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message() {
		return "请输入密码。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_ARTIST() {
		return "设置艺术家";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title() {
		return "使用Resi开始直播";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message() {
		return "保持";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS() {
		return "特效和转场";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title() {
		return "以下全部条件都符合";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_INSERT_plural() {
		return "插入屏幕";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title() {
		return "内存转储（崩溃报告B部分）";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title() {
		return "运行时间";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_AUDIO_TAB_tooltip() {
		return "音频";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_EMPTY_message() {
		return "在 APlay Service Builder 中创建的播放列表将显示在此处。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(object p0) {
		return string.Format("“{0}”中的幻灯片数量超过了ProDisplay允许的上限。", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title() {
		return "我有一个功能请求";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title() {
		return "无法加载播放列表列表。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message() {
		return "搜索功能暂时不可用。请重试。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_tooltip() {
		return "为每个引用附上圣经翻译缩写";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() {
		return "如果媒体有音频则音频图层会清空";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_RBG_ADJUST_name() {
		return "RGB调节";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_LOCATION_description() {
		return "请选择要将此演示文稿保存的位置。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label() {
		return "下一个播放列表项目：";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_REGISTER_BUTTON_title() {
		return "注册";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FIREFLIES_name() {
		return "萤火虫";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_BULLET_label() {
		return "圆点";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_title() {
		return "保存";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_label() {
		return "收到更多通知后，它们将显示在此处。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_message() {
		return "ProPresenter 无法创建新的工作区。您已升级的工作区仍处于打开状态，且之前的工作区未发生任何变化。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label() {
		return "格式";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LIGHT_X_name() {
		return "光线X";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_REQUIRES_METAL_info() {
		return "ProPresenter渲染器需要Metal加速才能输出到屏幕。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHINESE_SIMPLIFIED() {
		return "简体中文";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_MOVE_REDO_REFUSED_message(object p0, object p1) {
		return string.Format("无法将“{0}”移动到“{1}”。", p0, p1);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_ERROR_INVALID_CHARACTERS_title() {
		return "时间值仅可包含数字和分隔符（.,:;）。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SOURCE_BUTTON_NO_SELECTION_title() {
		return "未选择屏幕";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip() {
		return "自动可用。";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDES_label(object p0, object p1) {
		return string.Format("{0} · {1} 幻灯片", p0, p1);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_PORTUGUESE_BRAZIL() {
		return "Português (Brasil)";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_EFFECT_REMOVE() {
		return "移除特效";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED() {
		return "启用线条填充蒙版";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title() {
		return "播放列表项目名称";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title() {
		return "添加输入";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title() {
		return "顶部居中对齐";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_UNTITLED_title() {
		return "无标题";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CENTER_X_name() {
		return "中心X";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS() {
		return "舞台布局：全部";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_MIDDLE_LEFT_title() {
		return "自左侧";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_RESUME_title() {
		return "恢复媒体管理器";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button() {
		return "添加到音频文件夹";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_title() {
		return "自动清除";
	}
}
