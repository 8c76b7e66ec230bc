using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : Pro.Localization.IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
        {
            return string.Format("修改于 {0} 几分钟前", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
        {
            return "已经启用文本创建时无法再启用文本剪切";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
        {
            return string.Format("有效期至 {0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
        {
            return "视频输入";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
        {
            return "点";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
        {
            return "打包导出…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_COLOR_label()
        {
            return "线条颜色";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
        {
            return "下划线";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
        {
            return "设置媒体图层";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
        {
            return "删除参考线";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
        {
            return "通过指针选择";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
        {
            return "两个选中的输出是相同的";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
        {
            return "更改音频音量";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_REMOVE()
        {
            return "移除蒙版";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
        {
            return "循环的次数";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
        {
            return "媒体";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
        {
            return "退出ProPresenter";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
        {
            return "尚无法迁移至云端";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
        {
            return string.Format("无法定位到'{0}'。\r\n\r\n请确保此文件已经存在，重启ProPresenter并重试。", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_ALERT_info()
        {
            return "如需了解更多信息，请访问";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1)
        {
            return string.Format("{0}: {1}", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
        {
            return "圣经使用的主题幻灯片必须含有至少1个元素。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
        {
            return "这会将把您的设置设定为最后的备份。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label()
        {
            return "未订阅ProPresenter？";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE()
        {
            return "设置时间样式";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_STARTS_label()
        {
            return "开始：";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_title()
        {
            return "Art-Net";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title()
        {
            return "器乐";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
        {
            return "迁移";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info()
        {
            return "此代码已经被禁用";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip()
        {
            return "使用圣经的字体色替换了主题的字体色。这将保留红色的文本。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label()
        {
            return "触发宏：";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title()
        {
            return "Resi更新";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title()
        {
            return "菜单";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message()
        {
            return "取消订阅…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title()
        {
            return "每行1个单词";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title()
        {
            return "检查更新";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label()
        {
            return "© 年份";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button()
        {
            return "打开“完全磁盘访问”设置";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SAVE_AS_DEFAULT_title()
        {
            return "另存为默认";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TWINKLE_name()
        {
            return "闪烁度 (";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_IMPORT_ALL_title()
        {
            return "导入全部";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_MOVE()
        {
            return "移动标签";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip()
        {
            return "暂时跳过";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1)
        {
            return string.Format("{0} 的 {1}", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_CHECK_FOR_UPDATES_label()
        {
            return "正在检查更新…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_IMAGE_PLURAL()
        {
            return "图像";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DELETED_ALERT_title()
        {
            return "已删除云工作区";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title()
        {
            return "桌面";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_STARTING_label()
        {
            return "正在开始…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label()
        {
            return "登录";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label()
        {
            return "Net";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label()
        {
            return "行为";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS()
        {
            return "一些工作区设置";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_MACRO_title()
        {
            return "宏";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE()
        {
            return "更改形状";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title()
        {
            return "手动";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_12()
        {
            return "字间距调整。取消字间距调整。重新调整字间距…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_LOADING_label()
        {
            return "正在加载…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_CANCEL_FAILED_message()
        {
            return "之前的 APlay 登录无法取消。请重试。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_INSERT()
        {
            return "插入屏幕";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATORS_label()
        {
            return "协作者";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SIGN_UP_title()
        {
            return "注册";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT()
        {
            return "视频输入";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title()
        {
            return "已经有相同名称的预设";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label()
        {
            return "缩放";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title()
        {
            return "延迟";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_title()
        {
            return "打印";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title()
        {
            return "上一个";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label()
        {
            return "清空并显示标志：";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title()
        {
            return "背景";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip()
        {
            return "在每个主歌的起始都显示主歌编号上标。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description()
        {
            return "您的 ProPresenter 订阅包含云存储服务。将您的工作区转换后，它将转换为新格式并开始同步——文件也会保留在此设备上。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TAB_tooltip()
        {
            return "宏";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert()
        {
            return "URL无效";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title()
        {
            return "标签";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label()
        {
            return "APlay 播放列表";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info()
        {
            return "ProPresenter需要后台进程才能正常运行。在系统设置 > 通用 > 登录项中，请确保ProPresenter旁的开关已开启。启用后，请点击“重试”按钮。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title()
        {
            return "视频输入：";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SHOW_title()
        {
            return "显示";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title()
        {
            return "是不活跃的";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_RESERVED_WORD_message(object p0)
        {
            return string.Format("文件名不得包含以下系统预留的词：{0}。请使用其他名称。", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_LIVE_title()
        {
            return "直播";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_EXPANDED_value()
        {
            return "展开";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title()
        {
            return "幻灯片备注";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_QUIT_button()
        {
            return "退出ProPresenter";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title()
        {
            return "不支持";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_SEND_BACK_title()
        {
            return "置于底层";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title()
        {
            return "使用幻灯片";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_ANNOUNCEMENTS_label()
        {
            return "公告";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title()
        {
            return "即兴伴奏";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message()
        {
            return "在此次发生之前事件结束日期已更改。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description()
        {
            return "Core 返回了一个无效的播放列表文档。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label()
        {
            return "最新版本";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_HARRIS_title()
        {
            return "哈里斯";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_SDI_NDI_label()
        {
            return "SDI & NDI";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title()
        {
            return "播放标记";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_MOVE()
        {
            return "移动属性";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_STREAM_URL_label()
        {
            return "流媒体网址";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder()
        {
            return "无URL";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT()
        {
            return "设置播放标记时间格式";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title()
        {
            return "直播：";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip()
        {
            return "独奏";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME()
        {
            return "标记名称";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BLOCKED_hint()
        {
            return "请先批准或取消 ProIntelligence 的请求。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title()
        {
            return "高级版";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder()
        {
            return "字型";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_title()
        {
            return "升级您的工作空间";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message()
        {
            return "无法从Planning Center中检索数据";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip()
        {
            return "录制缩略图";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GLOW_name()
        {
            return "发光率 (";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title(object p0, object p1)
        {
            return string.Format("{0}: {1}s", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_PENDING_status()
        {
            return "还没完成";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FAVORITES_label()
        {
            return "收藏";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_RIPPLE_name()
        {
            return "涟漪";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD()
        {
            return "添加颜色触发器";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
        {
            return "开始时间线：";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CREATE_MACRO_COLLECTION_title()
        {
            return "创建宏合集";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE()
        {
            return "无可用的更新。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_CONTEXTUAL_MENU_ADD_TO_title()
        {
            return "添加至";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label()
        {
            return "对全局组合的编辑不可撤销，并将影响所有引用该组合的演示文稿。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET()
        {
            return "设置播放列表";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS()
        {
            return "无法识别要导入MultiTracks的歌曲和弦。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help()
        {
            return "云端需要互联网连接。一旦恢复网络连接，您就可以将您的工作区迁移到云端。";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title()
        {
            return "作为对象和文本的 PowerPoint";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_BITRATE_label()
        {
            return "比特率：";
        }
    }
}
