using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ATTACH_FILE_TYPE_CRASH_REPORT_title(){ return "崩溃报告"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_RECORDING_WINDOW_SAVE_TO_DOCUMENTS_title(){ return "文档"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural(){ return "添加舞台布局"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(object p0, object p1) { return string.Format("此版本采用了新的工作区格式，因此“{0}”需要升级以确保兼容性。您的现有工作区将保持原样，旧版本仍可正常打开它。 您在第 22 版中进行的工作将在升级后的副本中进行，因此不会显示在原始副本中。\r\n\r\n该工作区的一部分存储在云端，尚未下载到这台计算机上。关于 {1} 必须先下载该部分内容，升级才能开始，下载过程中您将看到进度条。根据您的网络连接情况，下载时间可能会比升级本身耗时更长。\r\n\r\n如果您更愿意从一个新工作区开始，可以稍后导入此工作区。", p0, p1);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label(){ return "颜色触发器"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format(object p0) { return string.Format("完整报告： {0}", p0);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_ACCOUNT_MIGRATE_BUTTON_title(){ return "迁移"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_MEDIA_SET_FLIP_VERTICAL(){ return "设置垂直翻转"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_STICKERS_COLLECTION_COUNT_PLURAL_label(object p0) { return string.Format("{0} 贴纸", p0);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message(object p0, object p1) { return string.Format("此工作区属于 {0}。若要访问该工作区，请先退出，然后登录 {1}的账户，或者将其从该设备中移除。", p0, p1);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE(){ return "设置Alpha Key混合值"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title(){ return "测试更新"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP(){ return "设置清除组合操作"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_message(){ return "无法将工作区移动到受管位置"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_RESI_STREAM_UPLOAD_HEALTH_WARNING_title(){ return "注意"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_OPEN_BUTTON_title(){ return "打开MultiTracks.com"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_MULTITRACKS_MARKETING_description(){ return "利用MultiTracks搜索可以导入歌曲，访问可自动生成的图表和歌词，并启用播放功能自动更改幻灯片。"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_TEXT_message(){ return "无法从PowerPoint中获得文本属性"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation(){ return "您可以随时访问屏幕配置，只要在应用菜单中选择“屏幕 > 配置…”即可。"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_MUTED(){ return "设置音频通道静音"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_CONNECTED_APPS_DRY_RUN_title(){ return "预览"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT(){ return "输出"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_description(){ return "在指针1-255之间设置转场时长"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TRANSITIONS_DISPERSION_BLUR_name(){ return "分散模糊"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_EDITOR_TEXT_SET_LINE_HEIGHT(){ return "设置行高"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_USER_FEEDBACK_FORM_DESCRIPTION_REQUEST_placeholder(){ return "请尽可能详细地描述您的请求。"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title(){ return "居中对齐"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_MENU_MOVE_FORWARD_title(){ return "前进"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message(){ return "已经启用文本滚动时无法再启用文本创建"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_APP_QUIT_RESI_FILES_PENDING_ALERT_title(){ return "Resi文件正在上传。现在退出将会停止上传。"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_AND_AUDIENCE_title(){ return "舞台 + 观众"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title(){ return "媒体填充"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label(){ return "ProPresenter通道"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_CLOUD_ONBOARDING_RETURNING_USERS_WELCOME_title(){ return "欢迎来到云"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PLAYLIST_HEADER_DURATION_DAY_PLURAL_title(object p0) { return string.Format("{0}天", p0);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title(){ return "媒体管理"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label(){ return "回转时间线："; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MEDIA_END_BEHAVIOR_FADE_CLEAR_title(){ return "逐渐消失到清除"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER(){ return "图书馆的排列顺序及其展示方式"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label(){ return "（HDR视频录制仅支持H.265）"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label(){ return "本地编辑"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LEGACY_SOURCE_CHANGED_title(){ return "您的 ProPresenter 21 工作区已发生变化"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_GLOBAL_X_COORDINATE(){ return "X"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title(){ return "日期"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_DOCUMENT_SIZE(){ return "设置尺寸"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message(){ return "此动作将更改全部选中标签的颜色。"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_ACTIVE_title(){ return "是活跃的"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MAIN_MENU_HELP_LOG_CLOUD_STATE_title(){ return "日志云状态"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_ACCOUNT_DEVICE_NAME_label(){ return "设备名称"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label(){ return "ΔX"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title(){ return "分辨率"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_title(object p0) { return string.Format("{0} 额外隐藏项目", p0);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label(){ return "关联文本"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_RECORDING_WINDOW_CODEC_H264_SOFTWARE_title(){ return "H.264软件"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(object p0) { return string.Format("关于 {0}的说明。当您将其设为“本地可用”时，媒体文件会再次下载。", p0);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label(){ return "已注销"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_IMPORT_TEXT_DESTINATION_label(){ return "终端"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label(){ return "无"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_TYPE_CLEAR_ALL_title(){ return "清除全部"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title(){ return "循环行为"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title(){ return "标签"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title(){ return "第一张和最后一张"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message(){ return "无可用的席位"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PLACEHOLDER_title(){ return "新建占位符"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label(){ return "- 无音频源 -"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EFFECT_PARAMETER_ACCUMULATION_DEPTH_name(){ return "累积深度（"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_TYPE_SLIDE_DESTINATION_title(){ return "幻灯片目标位置"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_BUILD_DELIVERY_FROM_title(){ return "渐变自"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_ERROR_title(){ return "已停止，正在播放，错误"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_GLOBAL_RESET_TO_DEFAULT_title(){ return "重置到默认"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label(){ return "选择属性合集："; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EFFECT_BLUR_name(){ return "模糊"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title(){ return "属性"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNIFIED_ONBOARDING_FUN_LINE_21(){ return "关闭后重新打开…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip(){ return "缩放时间线"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MESSAGES_TRANSITION_BUTTON_tooltip(){ return "消息转场"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNIFIED_ONBOARDING_JOIN_OPEN_button(){ return "打开"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title(){ return "在循环"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_AUDIO_PREFERENCES_MUTE_BUTTON_title(){ return "M"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_THEMES_CREATE_WINDOW_title(){ return "新建主题"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EXPORT_TO_PRODISPLAY_TRY_AGAIN_BUTTON_title(){ return "重试"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_RECORDING_WINDOW_ENCODING_720P304_title(){ return "720p30（4 Mbps）"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title(){ return "网络（TCP）"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_STAGE_WINDOW_STAGE_MESSAGE_label(){ return "舞台消息"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PRIVILEGED_HELPER_AUTHORIZATION_info(object p0, object p1, object p2, object p3, object p4) { return string.Format("{0}。要进行授权，请点击下方的“{1}”按钮。随后请先关闭，再重新打开{2}旁的开关。最后，请点击“{3}”按钮。{4}", p0, p1, p2, p3, p4);}

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_IMAGES_title(){ return "导出为图片…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_TYPE_CLEAR_GROUP_title(){ return "清除组合"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT(){ return "设置是否重复"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_DATA_LINK_FILL_ENABLE(){ return "启用填充链接"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title(){ return "下一个"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MAIN_MENU_FILE_IMPORT_FILE_title(){ return "文件…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TIMECODE_WINDOW_STATE_PLAYING_title(){ return "正在播放"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title(){ return "置于底层"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE(){ return "更改字号"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_TEXT_STYLES_SET_SHADOW_OPACITY(){ return "设置阴影不透明度"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label(){ return "立方体"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label(){ return "尺寸"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label(){ return "左边缘"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNIFIED_ONBOARDING_PARTIAL_title(){ return "某些物品无法升级"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_EFFECT_DISABLE(){ return "设置特效已禁用"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PROINTELLIGENCE_NO_ENTITLEMENT_title(){ return "将 ProIntelligence 添加到您的账户中"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label(){ return "对齐"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title(){ return "模糊"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EFFECT_PARAMETER_DARK_COLOR_name(){ return "深色"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_CANVAS_ELEMENT_REMOVE(){ return "移除形状"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_TYPE_STAGE_title(){ return "舞台"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_PROPS_AUTOCLEARTIME(){ return "属性自动清除设置"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title(){ return "选择类型"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label(){ return "数字"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title(){ return "自定义尺寸…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR(){ return "设置版权年份"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title(){ return "幻灯片标签"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title(){ return "结束"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title(){ return "安装更新"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button(){ return "作为本地副本打开"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_MAIN_MENU_APPLICATION_QUIT_mac_title(){ return "退出ProPresenter"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title(){ return "是不活跃的"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public  string Get_APLAY_PLAYLIST_PICKER_WINDOW_title(){ return "选择一个 APlay 播放列表"; }
}
