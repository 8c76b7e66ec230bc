using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title() => "- 无音频源 -";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title() => "无可用的设备";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title() => "黑色等级";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural() => "移除提示";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_RESI_title() => "Resi";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label() => "自动关闭";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label() => "未选中打印机";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_NODEVICE_title() => "无设备";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title() => "行宽";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR() => "1年前修改";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_MOVE() => "移动渐变";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK() => "解锁高宽比";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ELLIPSE() => "椭圆形";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BRIGHT_COLOR_name() => "明亮色";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title() => "新建标题";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_OPEN_PROPS_title() => "打开属性......";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION() => "设置属性自动清除时长";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title() => "重新启动 ProPresenter";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help() => "使用云服务需要有效的订阅。目前，我们将保留此设备上的该工作区。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_title(object p0) => string.Format("撤销{0}", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title() => "打开观众视图…";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title() => "已登录";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label() => "可见性";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS() => "所有音频播放列表";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description() => "文件错误";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RANDOM_PIXELS_name() => "随机像素";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BRIGHTNESS_name() => "亮度";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title() => "循环时间…";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title() => "中部对齐";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_BLEND_GRID_title() => "混合网格";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_URL_label() => "流媒体网址";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name() => "颜色数量";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label() => "对齐";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL() => "设置文本媒体填充";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title() => "倒计时器";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_title() => "无法启动 Fresh";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label() => "最新可用版本";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description() => "未找到文件";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title() => "导入不含幻灯片背景的PowerPoint文件";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title() => "移除全部参考线";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message() => "您的书库中未添加任何内容。请检查网络连接，然后重试。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title() => "公告";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label() => "重置计时器：";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_CREATED_message() => "请立即复制此令牌。ProPresenter 不会保存该令牌，也无法再次显示它。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_CUSTOM_ARRANGEMENT_name() => "自定义";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title() => "启用";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title() => "工作区升级失败";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button() => "创建本地副本";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY() => "设置边缘圆角强度";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LEGACY_MIGRATE_title() => "迁移";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label() => "无播放列表";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_PATH_POINT_REMOVE() => "移除点";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title() => "清除特效";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info() => "写入一个临时的目录失败";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE() => "移动属性组合";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label() => "宽度：";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label() => "正在授权许可...";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title() => "迁移设置和支持文件";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(object p0) => string.Format("{0} 演示文稿已在 ProDisplay 上发布。", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_ONBOARDING_footer() => "仅适用于这台计算机。您稍后可在“工作区设置”中进行更改。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE() => "设置部署类型";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title() => "每行1个字符";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MEDIA_label() => "媒体";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description() => "在指针1-255之间选择音频播放列表";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip() => "尚未下载。点击下载。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info() => "此操作不可撤消。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0) => string.Format("将文本样式应用到{0}", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITIOR_NEW_SLIDE_name() => "幻灯片";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title() => "跳过教程";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0) => string.Format("直播状态：{0}", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title() => "RALVAVIA #";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label() => "文本：未配置";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STREAM_WINDOW_NEW_AUDIO_title() => "新音频流";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_SET_NAME() => "设置标记名称";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title() => "检索Planning Center账号信息失败";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0) => string.Format("版权所有 © {0} MelvoVio. 保留所有权利。", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0) => string.Format("填充：{0}", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title() => "AirCast 密码";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_GRAY_INVERT_name() => "灰色反转";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label() => "规划中心项目";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip() => "保留高宽比";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHOW_BUTTON_title() => "显示";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label() => "播放列表";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title() => "清除至标志";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title() => "中间停止错误";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation() => "显示舞台内容的屏幕";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title() => "继续未注册";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title() => "输出";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SHATTER_name() => "《Shatter》";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info() => "请从账号设置中尝试登录您的MelvoVio账号。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_HEADER_COLLECTION_POPUP_title() => "宏合集";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label() => "公告:";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE() => "系统设置";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_VIDEO_DELAY_label() => "如果音频出现较晚，给受影响的输出添加帧来延迟视频。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_13() => "检查备份的备份…";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip() => "添加音轨";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_SET_NAME() => "设置名称";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title() => "取消隐藏项目";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title() => "引导程序故障";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title() => "自动管理媒体";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0) => string.Format("“{0}”将被替换", p0);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_SIGN_IN_REQUIRED_text() => "您需要登录您的 MelvoVio 账户才能使用贴纸。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label() => "正在检查…";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_REVOKE_button() => "撤销…";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title() => "导入";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title() => "自右侧";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title() => "提交崩溃报告";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info() => "ProPresenter可以自动 向CCLI报告歌曲的使用";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title() => "重置工作区列表";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_FORMAT_label() => "格式";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title() => "前景";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help() => "您需要使用有效的订阅账号登录，才能升级到云工作区";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip() => "插入下一个幻灯片对象";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_CONTINUE() => "继续";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CANDLE_name() => "蜡烛";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2) => string.Format("ProIntelligence 对 {0} 进行了 {1} 项修改。 {2} 无法正常工作。", p0, p1, p2);
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS() => "启用公告";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title() => "29.97 fps";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural() => "移除显示元素";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text() => "未检测到网络连接。 \r\n请在网络连接可用时重试。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip() => "一个或更多已选的元素高度由文本决定。在文本标签页上禁用文本缩放即可手动设置高度。";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY() => "设置输出显示";
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0) => string.Format("请稍等——我们正在发送 {0} 的演示文稿及其相关媒体文件。", p0);
}
