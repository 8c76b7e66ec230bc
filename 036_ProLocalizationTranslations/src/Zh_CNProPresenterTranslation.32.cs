using Pro.Common;

namespace Pro.Localization.Translations
{
	public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
	{
	    /// <summary>1分钟</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PLAYLIST_HEADER_DURATION_MINUTE_title() => @"1分钟";
	
	    /// <summary>属性幻灯片</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_ACTION_TYPE_PROP_SLIDE_title() => @"属性幻灯片";
	
	    /// <summary>“{0}” 未被保存</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_title(object p0) => string.Format(@"“{0}” 未被保存", p0);
	
	    /// <summary>关闭后间隔一段时间再开启</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME() => @"关闭后间隔一段时间再开启";
	
	    /// <summary>接收更频繁发布的测试构建，其中包括仍在质量审查中的功能和改进。在直播产品中使用需要注意风险，且只能进行充分测试才能使用。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_UPDATES_BETA_UPDATES_DESCRIPTION_label() => @"接收更频繁发布的测试构建，其中包括仍在质量审查中的功能和改进。在直播产品中使用需要注意风险，且只能进行充分测试才能使用。";
	
	    /// <summary>{0} 更多未读</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_IN_APP_NOTIFICATIONS_MORE_UNREAD_label(object p0) => string.Format(@"{0} 更多未读", p0);
	
	    /// <summary>另存为：</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_label() => @"另存为：";
	
	    /// <summary>线条</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_GLOBAL_SHAPE_LINE() => @"线条";
	
	    /// <summary>任何自定义的键位映射都将被弃用。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_informative() => @"任何自定义的键位映射都将被弃用。";
	
	    /// <summary>设置部署</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_SET() => @"设置部署";
	
	    /// <summary>半径</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EFFECT_PARAMETER_RADIUS_name() => @"半径";
	
	    /// <summary>您想要覆盖"{0}"还是创建一个新版本？</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_info(object p0) => string.Format(@"您想要覆盖""{0}""还是创建一个新版本？", p0);
	
	    /// <summary>刷新</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title() => @"刷新";
	
	    /// <summary>设置关联标签颜色填充源</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE() => @"设置关联标签颜色填充源";
	
	    /// <summary>字体</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_TEXT_STYLE_POPOVER_FONT_HEADER_label() => @"字体";
	
	    /// <summary>添加宏</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_MACROS_ADD() => @"添加宏";
	
	    /// <summary>ProIntelligence 正在等待您的批准</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PROINTELLIGENCE_APPROVAL_STRIP_message() => @"ProIntelligence 正在等待您的批准";
	
	    /// <summary>歌词与和弦</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_title() => @"歌词与和弦";
	
	    /// <summary>冲突</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_CONNECTED_APPS_ERROR_CONFLICT_title() => @"冲突";
	
	    /// <summary>占位符</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name() => @"占位符";
	
	    /// <summary>标题名称</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title() => @"标题名称";
	
	    /// <summary>继续使用云服务</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title() => @"继续使用云服务";
	
	    /// <summary>冲突</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title() => @"冲突";
	
	    /// <summary>值</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label() => @"值";
	
	    /// <summary>工作区已成功升级</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title() => @"工作区已成功升级";
	
	    /// <summary>所选文件与缺失的媒体不匹配，或者无法恢复。现有媒体保持不变。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_IMPORT_ERROR_MEDIA_RELINK_info() => @"所选文件与缺失的媒体不匹配，或者无法恢复。现有媒体保持不变。";
	
	    /// <summary>搜索</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip() => @"搜索";
	
	    /// <summary>CCLI的SongSelect</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder() => @"CCLI的SongSelect";
	
	    /// <summary>最后一帧之后清除</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title() => @"最后一帧之后清除";
	
	    /// <summary>缩写：</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_BIBLE_INFO_VIEW_ABBREVIATION_label() => @"缩写：";
	
	    /// <summary>空白幻灯片</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title() => @"空白幻灯片";
	
	    /// <summary>视频（嵌入式）</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title() => @"视频（嵌入式）";
	
	    /// <summary>可选名称</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_RESI_EVENT_OPTIONAL_NAME_title() => @"可选名称";
	
	    /// <summary>舞台</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_GLOBAL_STAGE_title() => @"舞台";
	
	    /// <summary>颜色</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EFFECT_PARAMETER_COLOR_name() => @"颜色";
	
	    /// <summary>使用已有</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_FILE_CONFLICT_USE_EXISTING_title() => @"使用已有";
	
	    /// <summary>正在开始</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_RESI_STREAM_STATUS_STARTING_title() => @"正在开始";
	
	    /// <summary>观察者</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_NETWORK_OBSERVER_title() => @"观察者";
	
	    /// <summary>正在建立连接…</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_PAGE_NETWORK_LINK_ESTABLISHING_CONNECTION_message() => @"正在建立连接…";
	
	    /// <summary>该工作区未再次升级，且其名称无法恢复原状。请在“管理工作区”中将“{0}”重命名为“{1}”。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message(object p0, object p1) => string.Format(@"该工作区未再次升级，且其名称无法恢复原状。请在“管理工作区”中将“{0}”重命名为“{1}”。", p0, p1);
	
	    /// <summary>名称</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_title() => @"名称";
	
	    /// <summary>等级</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_AUDIO_SDI_NDI_LEVEL_title() => @"等级";
	
	    /// <summary>属性自动清除启动设置</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_PROPS_AUTOCLEAR() => @"属性自动清除启动设置";
	
	    /// <summary>{0}, … & {1} 更多</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_PARTIAL_NAMES_MORE_label(object p0, object p1) => string.Format(@"{0}, … & {1} 更多", p0, p1);
	
	    /// <summary>间隔</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL() => @"间隔";
	
	    /// <summary>播放循环次数</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title() => @"播放循环次数";
	
	    /// <summary>文本缩小</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title() => @"文本缩小";
	
	    /// <summary>AirCast 显示名称</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title() => @"AirCast 显示名称";
	
	    /// <summary>计划</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_CALENDAR_VIEW_EVENT_SCHEDULE_title() => @"计划";
	
	    /// <summary>{0} 无法包含文档和 {1} 媒体文件，因此结果中缺少这些内容：</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format(object p0, object p1) => string.Format(@"{0} 无法包含文档和 {1} 媒体文件，因此结果中缺少这些内容：", p0, p1);
	
	    /// <summary>清除至标志</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_ACTION_TYPE_CLEAR_TO_LOGO_title() => @"清除至标志";
	
	    /// <summary>稍后重启</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_later() => @"稍后重启";
	
	    /// <summary>演示文稿…</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_title() => @"演示文稿…";
	
	    /// <summary>平直</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title() => @"平直";
	
	    /// <summary>升级工作区</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_UPGRADE_button() => @"升级工作区";
	
	    /// <summary>APlay 中的演示文稿将被最新版本替换。您添加到播放列表中的内容将保留。这些演示文稿中的编辑内容将会丢失。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_APLAY_IMPORT_ALERT_UPDATE_message() => @"APlay 中的演示文稿将被最新版本替换。您添加到播放列表中的内容将保留。这些演示文稿中的编辑内容将会丢失。";
	
	    /// <summary>选择库播放列表项目</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_title() => @"选择库播放列表项目";
	
	    /// <summary>CCLI编辑器</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MAIN_TOOLBAR_MORE_MENU_RALVAVIA_EDITOR_ITEM_title() => @"CCLI编辑器";
	
	    /// <summary>禁用渲染</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_SCREEN_DISABLE_RENDERING() => @"禁用渲染";
	
	    /// <summary>上一个幻灯片：</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label() => @"上一个幻灯片：";
	
	    /// <summary>{0} · 1 张幻灯片</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label(object p0) => string.Format(@"{0} · 1 张幻灯片", p0);
	
	    /// <summary>全部静音</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip() => @"全部静音";
	
	    /// <summary>主题</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_FILL_LINK_VELREREL_THEME_title() => @"主题";
	
	    /// <summary>发送</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_USER_FEEDBACK_FORM_SEND_BUTTON_title() => @"发送";
	
	    /// <summary>许可证协议</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_ABOUT_PROPRESENTER_LICENSE_AGREEMENT_BUTTON_title() => @"许可证协议";
	
	    /// <summary>{0}秒后</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label(object p0) => string.Format(@"{0}秒后", p0);
	
	    /// <summary>媒体文件在上传完成后将从该计算机中移除。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message() => @"媒体文件在上传完成后将从该计算机中移除。";
	
	    /// <summary>所有消息</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES() => @"所有消息";
	
	    /// <summary>下一个幻灯片</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MAIN_MENU_PRESENTATION_NEXT_SLIDE_title() => @"下一个幻灯片";
	
	    /// <summary>已更新 {0}</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_JOIN_UPDATED_label(object p0) => string.Format(@"已更新 {0}", p0);
	
	    /// <summary>测试音</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip() => @"测试音";
	
	    /// <summary>水平翻转</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title() => @"水平翻转";
	
	    /// <summary>定时源</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_title() => @"定时源";
	
	    /// <summary>与此代码关联的许可证已过期。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info() => @"与此代码关联的许可证已过期。";
	
	    /// <summary>添加媒体</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title() => @"添加媒体";
	
	    /// <summary>已启用</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title() => @"已启用";
	
	    /// <summary>媒体</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_STEP_MEDIA_title() => @"媒体";
	
	    /// <summary>正在导出</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EXPORT_PROGRESS_title() => @"正在导出";
	
	    /// <summary>包含库播放列表</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip() => @"包含库播放列表";
	
	    /// <summary>插入蒙版</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_MASK_INSERT() => @"插入蒙版";
	
	    /// <summary>DMX映射</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title() => @"DMX映射";
	
	    /// <summary>前往起始</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip() => @"前往起始";
	
	    /// <summary>主题幻灯片没有元素</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_BIBLE_TEMPLATE_INVALID_ALERT_message() => @"主题幻灯片没有元素";
	
	    /// <summary>自动上传演示文稿和媒体</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_VELREREL_AUTO_UPLOAD_title() => @"自动上传演示文稿和媒体";
	
	    /// <summary>设置循环时间</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME() => @"设置循环时间";
	
	    /// <summary>检查器</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_GLOBAL_INSPECTOR_BUTTON_title() => @"检查器";
	
	    /// <summary>设置专辑</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_RALVAVIA_SET_ALBUM() => @"设置专辑";
	
	    /// <summary>屏幕名称不能为空</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info() => @"屏幕名称不能为空";
	
	    /// <summary>已经存在一个名为“{0}”的云工作区。请选择另一个名称。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message(object p0) => string.Format(@"已经存在一个名为“{0}”的云工作区。请选择另一个名称。", p0);
	
	    /// <summary>动作赛道</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility() => @"动作赛道";
	
	    /// <summary>转场…</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title() => @"转场…";
	
	    /// <summary>居中栏标</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EDITOR_ADD_CENTER_TABSTOP_title() => @"居中栏标";
	
	    /// <summary>播放列表</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title() => @"播放列表";
	
	    /// <summary>缩略图背景颜色</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title() => @"缩略图背景颜色";
	
	    /// <summary>移动输出</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_OUTPUT_MOVE() => @"移动输出";
	
	    /// <summary>ProPresenter+即将过期！</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_REGISTRATION_WARNING_ALERT_message() => @"ProPresenter+即将过期！";
	
	    /// <summary>上传工作区</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message() => @"上传工作区";
	
	    /// <summary>直角三角形</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_GLOBAL_SHAPE_RIGHT_TRIANGLE() => @"直角三角形";
	
	    /// <summary>设置文本渐变</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT() => @"设置文本渐变";
	
	    /// <summary>G:</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title() => @"G:";
	
	    /// <summary>版权</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title() => @"版权";
	
	    /// <summary>消息</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title() => @"消息";
	
	    /// <summary>ProRes 4444 XQ</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title() => @"ProRes 4444 XQ";
	
	    /// <summary>背景模糊</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title() => @"背景模糊";
	
	    /// <summary>网络驱动器或云文件夹（例如共享服务器或 iCloud Drive）未响应。此时打开文件浏览器可能会导致 ProPresenter 卡死。请重新连接该驱动器，或稍等片刻后再试，或者重启您的 Mac。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_message() => @"网络驱动器或云文件夹（例如共享服务器或 iCloud Drive）未响应。此时打开文件浏览器可能会导致 ProPresenter 卡死。请重新连接该驱动器，或稍等片刻后再试，或者重启您的 Mac。";
	
	    /// <summary>幻灯片组合</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title() => @"幻灯片组合";
	
	    /// <summary>大写</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title() => @"大写";
	
	    /// <summary>选中的终端组合已经在其他直播中使用。选中或创建一个新的目标组合来开始直播。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message() => @"选中的终端组合已经在其他直播中使用。选中或创建一个新的目标组合来开始直播。";
	
	    /// <summary>{0}/{1} 尚有座位</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_ACCOUNT_SEAT_COUNT_label(object p0, object p1) => string.Format(@"{0}/{1} 尚有座位", p0, p1);
	
	    /// <summary>精选</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_PROCONTENT_PLAYLIST_FEATURED_title() => @"精选";
	
	    /// <summary>主题</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_THEMES_MENU_DESTINATION_ROOT_title() => @"主题";
	
	    /// <summary>设置音频倒计时颜色触发器</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS() => @"设置音频倒计时颜色触发器";
	
	    /// <summary>删除录制预设</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title() => @"删除录制预设";
	
	    /// <summary>所提供的解锁代码有问题。
        /// 
        /// 如果您认为此代码应当可用，请联系支持人员。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_REGISTRATION_ERROR_INVALID_LICENSE() => "所提供的解锁代码有问题。\r\n\r\n如果您认为此代码应当可用，请联系支持人员。";
	
	    /// <summary>舞台布局</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title() => @"舞台布局";
	
	    /// <summary>加入工作区…</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNIFIED_ONBOARDING_JOINING_status() => @"加入工作区…";
	
	    /// <summary>设置文本播报源</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE() => @"设置文本播报源";
	
	    /// <summary>设置提示</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_DOCUMENT_CUE_SET() => @"设置提示";
	
	    /// <summary>知识库</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MAIN_MENU_HELP_KNOWLEDGE_BASE_title() => @"知识库";
	
	    /// <summary>根据硬件配置，某些选项可能不可用。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_SETTINGS_SCREENS_RENDERING_HELP_message_win() => @"根据硬件配置，某些选项可能不可用。";
	
	    /// <summary>按单词设置标尺</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_UNDO_EDITOR_TEXT_SET_BAR_BY_WORD() => @"按单词设置标尺";
	
	    /// <summary>智能播放列表会显示其所指向的文件夹中的所有内容。将文件添加到该文件夹中，它们就会显示在这里。</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_description() => @"智能播放列表会显示其所指向的文件夹中的所有内容。将文件添加到该文件夹中，它们就会显示在这里。";
	
	    /// <summary>已过期</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Pro.Common.SourceGenerator", "1.0.0.0")]
	    public string Get_CONNECTED_APPS_EXPIRED_BADGE_title() => @"已过期";
	}
}
