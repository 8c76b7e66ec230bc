using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
{
    ///<summary>新建播放列表模板</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title()
    {
        return "新建播放列表模板";
    }
    ///<summary>标签</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TAGS_title()
    {
        return "标签";
    }
    ///<summary>右侧</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label()
    {
        return "右侧";
    }
    ///<summary>阴影</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE()
    {
        return "阴影";
    }
    ///<summary>设置列表缩进</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT()
    {
        return "设置列表缩进";
    }
    ///<summary>输入</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title()
    {
        return "输入";
    }
    ///<summary>未使用</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title()
    {
        return "未使用";
    }
    ///<summary>显示</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title()
    {
        return "显示";
    }
    ///<summary>周日</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label()
    {
        return "周日";
    }
    ///<summary>硬件</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_HARDWARE_label()
    {
        return "硬件";
    }
    ///<summary>ProPresenter</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_APPLICATION_NAME()
    {
        return "ProPresenter";
    }
    ///<summary>尝试联系ProContent服务器时发生错误。 
    ///请在几分钟后重试。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text()
    {
        return "尝试联系ProContent服务器时发生错误。 \r\n请在几分钟后重试。";
    }
    ///<summary>格式</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title()
    {
        return "格式";
    }
    ///<summary>最后一帧后清除</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_CLEAR_title()
    {
        return "最后一帧后清除";
    }
    ///<summary>启动音量</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title()
    {
        return "启动音量";
    }
    ///<summary>全部标记为已读</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button()
    {
        return "全部标记为已读";
    }
    ///<summary>视频流…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title()
    {
        return "视频流…";
    }
    ///<summary>隐藏其他</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title()
    {
        return "隐藏其他";
    }
    ///<summary>1小时</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title()
    {
        return "1小时";
    }
    ///<summary>全部渲染的内容忽略演示文稿和幻灯片背景颜色。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc()
    {
        return "全部渲染的内容忽略演示文稿和幻灯片背景颜色。";
    }
    ///<summary>目前，分隔新主歌的选项未启用。当有多条译文时，才能通过分隔新主歌来生成幻灯片。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info()
    {
        return "目前，分隔新主歌的选项未启用。当有多条译文时，才能通过分隔新主歌来生成幻灯片。";
    }
    ///<summary>SDI & NDI</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title()
    {
        return "SDI & NDI";
    }
    ///<summary>移除全部设备</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL()
    {
        return "移除全部设备";
    }
    ///<summary>广播</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title()
    {
        return "广播";
    }
    ///<summary>从另一台电脑迁移吗？</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title()
    {
        return "从另一台电脑迁移吗？";
    }
    ///<summary>管理…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title()
    {
        return "管理…";
    }
    ///<summary>设置时间线是否循环</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP()
    {
        return "设置时间线是否循环";
    }
    ///<summary>隐藏</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title()
    {
        return "隐藏";
    }
    ///<summary>上传已转换的文档至“{0}”</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0)
    {
        return string.Format("上传已转换的文档至“{0}”", p0);
    }
    ///<summary>停止</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title()
    {
        return "停止";
    }
    ///<summary>启用边角定位</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING()
    {
        return "启用边角定位";
    }
    ///<summary>库播放列表</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label()
    {
        return "库播放列表";
    }
    ///<summary>清除至标志</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_TO_LOGO_title()
    {
        return "清除至标志";
    }
    ///<summary>计时器</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_HEADER_title()
    {
        return "计时器";
    }
    ///<summary>水平翻转</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title()
    {
        return "水平翻转";
    }
    ///<summary>MelvoVio 已暂时暂停云同步服务，因此目前无法执行此操作。您的工作已保存在这台计算机上。待服务恢复后，请重新启动 ProPresenter 并重试。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message()
    {
        return "MelvoVio 已暂时暂停云同步服务，因此目前无法执行此操作。您的工作已保存在这台计算机上。待服务恢复后，请重新启动 ProPresenter 并重试。";
    }
    ///<summary>未检测到网络连接</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NO_INTERNET_CONNECTION_message()
    {
        return "未检测到网络连接";
    }
    ///<summary>微妙</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title()
    {
        return "微妙";
    }
    ///<summary>下一个幻灯片:</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
    {
        return "下一个幻灯片:";
    }
    ///<summary>您的提示、附件以及 ProIntelligence 查询的库和播放列表详细信息都会发送至 MelvoVio 的 ProIntelligence 服务。ProPresenter 会自行进行各项更改，但在更改屏幕内容或任何无法撤销的操作之前，会先征得您的同意——除非您启用了自动批准功能。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note()
    {
        return "您的提示、附件以及 ProIntelligence 查询的库和播放列表详细信息都会发送至 MelvoVio 的 ProIntelligence 服务。ProPresenter 会自行进行各项更改，但在更改屏幕内容或任何无法撤销的操作之前，会先征得您的同意——除非您启用了自动批准功能。";
    }
    ///<summary>导入图标</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_IMPORT_ICON_title()
    {
        return "导入图标";
    }
    ///<summary>正在更改事件的重复类型</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title()
    {
        return "正在更改事件的重复类型";
    }
    ///<summary>组合</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name()
    {
        return "组合";
    }
    ///<summary>调整尺寸</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title()
    {
        return "调整尺寸";
    }
    ///<summary>登录</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title()
    {
        return "登录";
    }
    ///<summary>停止</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
    {
        return "停止";
    }
    ///<summary>充分利用ProPresenter的一切功能，无水印展示。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label()
    {
        return "充分利用ProPresenter的一切功能，无水印展示。";
    }
    ///<summary>来源：Audio Stream…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title()
    {
        return "来源：Audio Stream…";
    }
    ///<summary>通过指针选择</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return "通过指针选择";
    }
    ///<summary>成长</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_GROW_title()
    {
        return "成长";
    }
    ///<summary>设置屏幕红色等级</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
    {
        return "设置屏幕红色等级";
    }
    ///<summary>设置制表位类型</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
    {
        return "设置制表位类型";
    }
    ///<summary>{0}部署</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0)
    {
        return string.Format("{0}部署", p0);
    }
    ///<summary>偶数</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title()
    {
        return "偶数";
    }
    ///<summary>取消选择全部</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title()
    {
        return "取消选择全部";
    }
    ///<summary>移除标记</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_REMOVE()
    {
        return "移除标记";
    }
    ///<summary>移除组合</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural()
    {
        return "移除组合";
    }
    ///<summary>已过期</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status()
    {
        return "已过期";
    }
    ///<summary>工作区名称未恢复</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title()
    {
        return "工作区名称未恢复";
    }
    ///<summary>当前幻灯片</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_title()
    {
        return "当前幻灯片";
    }
    ///<summary>布局</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title()
    {
        return "布局";
    }
    ///<summary>ProIntelligence</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_WINDOW_title()
    {
        return "ProIntelligence";
    }
    ///<summary>时间的值最多只能有4个部分。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title()
    {
        return "时间的值最多只能有4个部分。";
    }
    ///<summary>万花筒1</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_KALEIDOSCOPE_1_name()
    {
        return "万花筒1";
    }
    ///<summary>自动报告歌曲使用量到CCLI</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title()
    {
        return "自动报告歌曲使用量到CCLI";
    }
    ///<summary>ProContent</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PROCONTENT_NAME()
    {
        return "ProContent";
    }
    ///<summary>内容</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label()
    {
        return "内容";
    }
    ///<summary>API 访问</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_HEADER_title()
    {
        return "API 访问";
    }
    ///<summary>对于此问题，我已经有一个MelvoVio支持工单。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label()
    {
        return "对于此问题，我已经有一个MelvoVio支持工单。";
    }
    ///<summary>无法打开第三方许可文件。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
    {
        return "无法打开第三方许可文件。";
    }
    ///<summary>无法加载 {0}</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object p0)
    {
        return string.Format("无法加载 {0}", p0);
    }
    ///<summary>数量</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_AMOUNT_name()
    {
        return "数量";
    }
    ///<summary>颜色加深</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_COLOR_BURN_name()
    {
        return "颜色加深";
    }
    ///<summary>移除幻灯片</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_REMOVE()
    {
        return "移除幻灯片";
    }
    ///<summary>公告</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
    {
        return "公告";
    }
    ///<summary>幻灯片</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title()
    {
        return "幻灯片";
    }
    ///<summary>时间</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
    {
        return "时间";
    }
    ///<summary>插入媒体对象</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip()
    {
        return "插入媒体对象";
    }
    ///<summary>输入幻灯片的宽度和高度。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label()
    {
        return "输入幻灯片的宽度和高度。";
    }
    ///<summary>消息</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title()
    {
        return "消息";
    }
    ///<summary>通信</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title()
    {
        return "通信";
    }
    ///<summary>主持人席</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label()
    {
        return "主持人席";
    }
    ///<summary>博客</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_BLOG_title()
    {
        return "博客";
    }
    ///<summary>{0} 演示文稿 · {1} 幻灯片</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(object p0, object p1)
    {
        return string.Format("{0} 演示文稿 · {1} 幻灯片", p0, p1);
    }
    ///<summary>无法加载定价信息</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_title()
    {
        return "无法加载定价信息";
    }
    ///<summary>注册</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_UP_title()
    {
        return "注册";
    }
    ///<summary>VelreRel</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_VELREREL_title()
    {
        return "VelreRel";
    }
    ///<summary>开始时间线：</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
    {
        return "开始时间线：";
    }
    ///<summary>自左下部</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title()
    {
        return "自左下部";
    }
    ///<summary>APlay 未为此账户返回任何播放列表。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_EMPTY_title()
    {
        return "APlay 未为此账户返回任何播放列表。";
    }
    ///<summary>该文件可能已损坏，或者可能不是 PowerPoint 文件。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info()
    {
        return "该文件可能已损坏，或者可能不是 PowerPoint 文件。";
    }
    ///<summary>设置阴影位移量</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET()
    {
        return "设置阴影位移量";
    }
    ///<summary>设为可编辑</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_MAKE_EDITABLE_title()
    {
        return "设为可编辑";
    }
    ///<summary>表格视图</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip()
    {
        return "表格视图";
    }
    ///<summary>禁用属性</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS()
    {
        return "禁用属性";
    }
    ///<summary>设置文本播报循环延时</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY()
    {
        return "设置文本播报循环延时";
    }
    ///<summary>浅色</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_LIGHT_title()
    {
        return "浅色";
    }
    ///<summary>导入失败</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_IMPORT_FAILED_description()
    {
        return "导入失败";
    }
    ///<summary>新主题文件夹</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_FOLDER_WINDOW_title()
    {
        return "新主题文件夹";
    }
    ///<summary>移除颜色触发器</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE()
    {
        return "移除颜色触发器";
    }
    ///<summary>使用默认转场</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip()
    {
        return "使用默认转场";
    }
    ///<summary>路由…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_AUDIO_BUTTON_title()
    {
        return "路由…";
    }
    ///<summary>显示主题参考线</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title()
    {
        return "显示主题参考线";
    }
    ///<summary>下载内容</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_DOWNLOAD_CONTENT_title()
    {
        return "下载内容";
    }
    ///<summary>舞台编辑器</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title()
    {
        return "舞台编辑器";
    }
    ///<summary>删除提示</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_DELETE_CUES_title()
    {
        return "删除提示";
    }
    ///<summary>设置备用主题</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME()
    {
        return "设置备用主题";
    }
    ///<summary>前往结尾前的30秒</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_30_tooltip()
    {
        return "前往结尾前的30秒";
    }
    ///<summary>报告问题</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button()
    {
        return "报告问题";
    }
    ///<summary>媒体 - 未找到{0}</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(object p0)
    {
        return string.Format("媒体 - 未找到{0}", p0);
    }
    ///<summary>云</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title()
    {
        return "云";
    }
    ///<summary>邮箱</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_EMAIL_label()
    {
        return "邮箱";
    }
    ///<summary>媒体文件上传后将从该计算机中删除。有关 {0} 的信息。</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(object p0)
    {
        return string.Format("媒体文件上传后将从该计算机中删除。有关 {0} 的信息。", p0);
    }
    ///<summary>设置文本颜色</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_COLOR()
    {
        return "设置文本颜色";
    }
    ///<summary>有剩余时间</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title()
    {
        return "有剩余时间";
    }
    ///<summary>在“{0} ”中转换文档</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(object p0)
    {
        return string.Format("在“{0} ”中转换文档", p0);
    }
    ///<summary>调整输出尺寸</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_OUTPUT_RESIZE()
    {
        return "调整输出尺寸";
    }
    ///<summary>从不</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label()
    {
        return "从不";
    }
    ///<summary>刷新</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title()
    {
        return "刷新";
    }
    ///<summary>显示已触发的演示文稿</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title()
    {
        return "显示已触发的演示文稿";
    }
    ///<summary>偏好语言：</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title()
    {
        return "偏好语言：";
    }
    ///<summary>设置特效已启用</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_ENABLE()
    {
        return "设置特效已启用";
    }
    ///<summary>全名</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_NAME_label()
    {
        return "全名";
    }
    ///<summary>有可用的更新</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label()
    {
        return "有可用的更新";
    }
    ///<summary>未选中</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NO_SELECTION()
    {
        return "未选中";
    }
}
