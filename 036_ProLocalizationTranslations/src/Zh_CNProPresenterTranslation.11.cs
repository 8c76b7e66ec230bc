using System.CodeDom.Compiler;
using Pro.Localization;

namespace Pro.Localization.Translations
{
    /// <summary>
    /// ProPresenter 本地化翻译实现类（简体中文）
    /// 这是一个自动生成的文件。不要手动编辑。
    /// </summary>
    public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
    {
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description() {
    return "导入警告";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title() {
    return "未知公式";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message() {
    return "请登录您的 Contoso Media 账户，将数据导出到 ProDisplay。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS() {
    return "随 macOS 一起提供";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR() {
    return "Resi编码器无法安装。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR() {
    return "设置颜色";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ONBOARDING_WELCOME_START_TRIAL_title() {
    return "立即免费试用14天";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0) {
    return $"歌词和和弦仅向安装了 ProPresenter 插件的 ChartPro 订阅用户开放。此外，通过 MultiTracks.com 的 MIDI 提示，还可以实现完全自动化，该功能可通过 Cloud Pro PLUS 及以上级别的订阅解锁。请访问 {p0} 了解更多信息。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0) {
    return $"{p0}秒";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc() {
    return "显示 Keynote 演示屏幕，即使在ProPresenter 显示处于活动状态时也是如此。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label() {
    return "阴影";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_LIBRARY_MOVE_ITEM() {
    return "移动库项目";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title() {
    return "从ProContent下载";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder() {
    return "描述";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_GRID_ENABLED_HEADER_label() {
    return "网格";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label() {
    return "Planning Center直播";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info() {
    return "由于磁盘空间不足，本地录制已经停止。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title() {
    return "显示对象中心参考线";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_BUILD_INSERT() {
    return "插入渐变";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message() {
    return "目前还没有对话。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title() {
    return "测试";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CALENDAR_EVENT_REPLACE() {
    return "替换事件";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() {
    return "格式：";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GROUPS_UNDO_REMOVE() {
    return "移除组合";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() {
    return "边缘圆角…";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title() {
    return "ProPresenter远程";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS() {
    return "启用属性";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title() {
    return "若问题仍未解决，请联系我们的支持团队。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_GLOSSY_LIGHT_name() {
    return "光泽之光";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() {
    return "开启直到手动关闭";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() {
    return "没有可导入的库。请先添加一个库，然后尝试再次下载。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0) {
    return $"ProPresenter {p0}是目前可用的最新版本。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button() {
    return "将媒体切换为仅云端模式";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_THEME() {
    return "设置主题";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title() {
    return "备注";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message() {
    return "请检查您的 APlay 账户。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() {
    return "目前无法选择此座位类型。您的当前座位未发生变化。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_MENU_RENAME_FOLDER_title() {
    return "重命名文件夹";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE() {
    return "移除时间线提示";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() {
    return "设置循环的次数";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() {
    return "活跃设置";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message() {
    return "加载待导出文档时出错";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() {
    return "随时随地与团队协作，所有设备实时同步。\r\n抢先体验云服务，比公众更早使用。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() {
    return "设置文本背景反转";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_MOVE_plural() {
    return "移动消息";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() {
    return "显示给观众看的内容的屏幕";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_FILL_TYPE_NONE() {
    return "无";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) {
    return $"无法将“{p0}”移回“{p1}”。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() {
    return "设置音频通道音量";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) {
    return $"ProIntelligence： {p0}";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_ELEMENT_REPLACE() {
    return "替换显示元素";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() {
    return "显示再次发生的事件";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() {
    return "音频文件夹";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() {
    return "清除视频输入";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_MENU_title() {
    return "演示文稿";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_DMX_title() {
    return "DMX";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title() {
    return "新建演示文稿";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title() {
    return "正在下载";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() {
    return "保存到全局组合";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title() {
    return "选择一个属性：";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) {
    return $"此计算机上可用的内容： {p0}。\r\n您稍后可在“工作区设置”中更改此内容。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) {
    return $"无法加载的已同步字体： {p0}";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() {
    return "在访达中显示";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title() {
    return "账号";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DELETE_PROP_COLLECTION_title() {
    return "删除属性合集";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_GROUP_NAME_title() {
    return "组合";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() {
    return "请稍后重试。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_CHORD_CHART_title() {
    return "和弦图";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() {
    return "设置幻灯片显示时长";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label() {
    return "通道";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() {
    return "周一";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() {
    return "AirCast 需要额外插件";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() {
    return "无需离开 ProPresenter，即可制作出精美且带有动画效果的歌词幻灯片。在编辑器中选中一个文本对象，并将其文本动画效果设置为“渐显”。随后，您可以按字符、单词或行逐步显示文本，设置显示速度和方向，并添加持续的动态效果以增强视觉冲击力。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_DEFAULT_title() {
    return "默认";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() {
    return "空部署 - 把组合令牌拖拽到这里可以开始。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title() {
    return "重新排列属性合集";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_ALIGN_MIDDLE_title() {
    return "中部对齐";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() {
    return "设备名称";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description() {
    return "由于错误导致工作区无法上传。请稍后重试。若问题持续存在，请联系支持团队。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0) {
    return $"导入“{p0}”…";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() {
    return "添加视频输入";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert() {
    return "音频文件不支持";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() {
    return "专辑";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() {
    return "设置标签";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILE_CONFLICT_label(object p0) {
    return $"{p0}中已有文件";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() {
    return "此操作无法撤销。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() {
    return "添加到播放列表";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1) {
    return $"无法对'{p0}'进行操作：\r\n\r\n\"{p1}\"\r\n\r\n请重启ProPresenter并重试。如果问题依然存在，请联系技术支持。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1) {
    return $"最后活动: {p0} at {p1}";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label() {
    return "包含媒体动作";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title() {
    return "显示拼写和语法";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title() {
    return "键";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip() {
    return "垂直翻转";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() {
    return "在指针1-255之间重置一个计时器";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_ALL() {
    return "全部";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDITOR_INSERT_title() {
    return "插入";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title() {
    return "演示文稿";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROCONTENT_PLAYLIST_FAVORITES_title() {
    return "收藏";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UPDATES_CHECK_FAILED_info() {
    return "ProPresenter 无法连接到更新服务器，因此无法确定是否有可用更新。请稍后再试。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_REFLECTIONS_name() {
    return "反射率（";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() {
    return "背景效果";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() {
    return "演示文稿";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() {
    return "欢迎";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title() {
    return "24 fps";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title() {
    return "无法复制工作区";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MULTITRACKS_PAGE_title() {
    return "MultiTracks";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK() {
    return "设置选中时间线音轨";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() {
    return "登录";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label() {
    return "添加到现有问题中";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip() {
    return "打开属性编辑器";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name() {
    return "粒度";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_SET_plural() {
    return "设置提示";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title() {
    return "暂时跳过";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() {
    return "该文件夹确实存在，但本机的隐私设置或文件夹权限不允许 ProPresenter 读取它。一旦 ProPresenter 获得访问权限，该文件夹中的媒体文件就会显示在此处。";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() {
    return "NDI输入发现";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title() {
    return "准时结束项目";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() {
    return "无法加入组合";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() {
    return "从ProContent下载";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_IMAGES_FILENAME_placeholder() {
    return "幻灯片图片";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() {
    return "替换参考线";

}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title() {
    return "组合";

}
    }
}
