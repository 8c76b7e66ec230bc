using System;

namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
        {
            return @"黑色";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation()
        {
            return @"仅在缩略图预览中作为背景颜色绘制";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title()
        {
            return @"筛选条件";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title()
        {
            return @"下载";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title()
        {
            return @"导入PowerPoint";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
        {
            return @"从iCloud下载";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title()
        {
            return @"从资源管理器关联媒体…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title()
        {
            return @"移除前往下一个计时器";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm()
        {
            return @"是否要删除这台计算机上所有的 ProIntelligence 对话记录？";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EDITOR_PROP_INSPECTOR_RESIZE_alert()
        {
            return @"更改尺寸将应用到全部属性。要继续吗？";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title()
        {
            return @"导入键位映射";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
        {
            return @"清除命令";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title()
        {
            return @"匹配库中的演示文稿";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title()
        {
            return @"保持最后一帧";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_EFFECTS_REPLACE_plural()
        {
            return @"替换特效";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title()
        {
            return @"预乘";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label()
        {
            return @"组合";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY()
        {
            return @"设置阴影不透明度";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message()
        {
            return @"导出操作已被取消。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_PRESET_REPLACE_plural()
        {
            return @"替换预设";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_CLEAR_GROUP_ICON_TINT()
        {
            return @"清除组合图标着色";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title()
        {
            return @"播放行为";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_APLAY_PAGE_title()
        {
            return @"太棒了";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title()
        {
            return @"显示目录";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_ISSUE_RESOLVER_FONTS_title()
        {
            return @"解决缺失的字体";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_CANVAS_PATH_POINT_TOGGLE()
        {
            return @"切换点";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title()
        {
            return @"清除属性";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title()
        {
            return @"清除消息";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title()
        {
            return @"音量";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title()
        {
            return @"边缘圆角";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title()
        {
            return @"使用水印继续";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info()
        {
            return @"您无法撤销此操作。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title()
        {
            return @"顶部左对齐";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD()
        {
            return @"添加视频输入";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message()
        {
            return @"其他相同名称的演示文稿已经存在。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label()
        {
            return @"请输入一个有效的 HLS 上传 URL";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name()
        {
            return @"新建库";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label()
        {
            return @"未安装";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title()
        {
            return @"控制者";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation()
        {
            return @"仅在缩略图预览中作为背景颜色绘制";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL()
        {
            return @"移除全部部署";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip()
        {
            return @"下载资料包";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title()
        {
            return @"新提示";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MEDIA_FILL_TYPE_IMAGE()
        {
            return @"图片";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CALENDAR_VIEW_CAPTURE_EVENT_title()
        {
            return @"录制";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title()
        {
            return @"获取圣经…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title()
        {
            return @"寻找我的鼠标";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description()
        {
            return @"这将把导入的媒体文件实际复制到媒体资源文件夹中，防止原始文件路径被编辑时缺失任何媒体。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message()
        {
            return @"圣经激活不成功";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_THEMES_MENU_REMOVE_FOLDER_title()
        {
            return @"删除文件夹";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title()
        {
            return @"缩小";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message()
        {
            return @"无法附加文档数据。请重试。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title()
        {
            return @"错误";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_RECORDING_WINDOW_RESI_PREFERENCES_label()
        {
            return @"Resi设置";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title()
        {
            return @"复制工作区名称";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN()
        {
            return @"设置计时器允许超时";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title()
        {
            return @"播放列表名称";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_IMPORT_ERROR_PROCORE_message(System.Object p0, System.Object p1)
        {
            return System.String.Format(@"此文档（{0}）导入时无法升级。原因：{1}。",p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title()
        {
            return @"中断";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label()
        {
            return @"正在停止直播";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title()
        {
            return @"自动报告";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title()
        {
            return @"格式保存为默认";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_PROPS_ADD_plural()
        {
            return @"添加属性";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_TEST_PATTERN_WINDOW_SHOW_title()
        {
            return @"显示";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR()
        {
            return @"设置阴影模糊";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(System.Object p0)
        {
            return System.String.Format(@"加入“{0}”吗？",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label()
        {
            return @"正在从Dropbox下载…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label()
        {
            return @"如果幻灯片有前景视频，最后一帧将显示此处指定的时长。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject()
        {
            return @"工作区升级部分失败";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CLOUD_PRESENTATION_UNAVAILABLE_message()
        {
            return "该演示文稿在云端不可用。\r\n它可能已在另一台计算机上被重命名或删除。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(System.Object p0)
        {
            return System.String.Format("ProPresenter 无法打开任何可用的本地工作区，现在将关闭。\r\n\r\n{0}",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MESSAGES_ADD_TOKEN_title()
        {
            return @"添加令牌…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT()
        {
            return @"设置右边距";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title()
        {
            return @"点击可以下载";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description()
        {
            return @"将工作区转换为云端需要进行云同步，而该功能目前已暂停。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_ACTION_TYPE_CLEAR_PROPS_title()
        {
            return @"清除属性";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_IMPORT_MIGRATION_ALERT_info()
        {
            return @"在此电脑上未找到ProPresenter 6安装。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(System.Object p0, System.Object p1)
        {
            return System.String.Format(@"宏“{0}”当前在起始时触发。您希望让宏“{1}”在起始时触发吗？",p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EDITOR_MENU_INSERT_MEDIA_title()
        {
            return @"媒体";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CALENDAR_VIEW_NEW_EVENT_name()
        {
            return @"新建事件";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip()
        {
            return @"插入计时器对象";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title()
        {
            return @"您可以继续使用测试版，但在正式生产环境中使用时请谨慎";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(System.Object p0)
        {
            return System.String.Format(@"是否要覆盖“{0}”？",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_AUDIENCE_LOOKS_VIDEO_INPUT_label()
        {
            return @"视频输入";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNIFIED_ONBOARDING_JOIN_LIST_title()
        {
            return @"打开云工作区";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
        {
            return @"播放标记";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_APLAY_STREAM_CONNECTIVITY_NOTE_label()
        {
            return @"来自Amazing的直播。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_TRANSPORT_GO_TO_START_20_tooltip()
        {
            return @"前往20秒";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MESSAGES_WINDOW_TOKEN_CLOCK_title()
        {
            return @"系统时钟";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(System.Object p0)
        {
            return System.String.Format("填充：\r\n{0}",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button()
        {
            return @"打开系统设置";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EFFECT_PARAMETER_COLOR_SEPARATION_name()
        {
            return @"颜色分离";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CRASH_RECOVERY_RESTART_BUTTON_title()
        {
            return @"重新启动";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EFFECT_PARAMETER_MOTION_name()
        {
            return @"动议";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title()
        {
            return @"背景反转";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_GLOBAL_VIDEO_INPUT_TYPE_AV()
        {
            return @"AV";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_RECORDING_WINDOW_CODEC_HAPAlpha_title()
        {
            return @"HAP Alpha";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME()
        {
            return @"设置前往下一个时间";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info()
        {
            return @"请从账号设置中尝试登录您的Brightfield Media账号。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS()
        {
            return @"设置阴影模糊";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EFFECT_CRT_MONITOR_name()
        {
            return @"CRT显示器";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title()
        {
            return @"在播放";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_PLAYLIST_REMOVE_plural()
        {
            return @"移除播放列表";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_TRANSITIONS_DUST_name()
        {
            return @"灰尘";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LOGO_BOUNCE_TEST_PATTERN_title()
        {
            return @"标志弹跳";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_REDO_title(System.Object p0)
        {
            return System.String.Format(@"重做{0}",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip()
        {
            return @"新对话";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(System.Object p0)
        {
            return System.String.Format(@"该工作区已从此列表中移除。其文件夹并未被删除，仍位于 {0}。",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label()
        {
            return @"关联计时器";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_EXPORT_PROGRESS_EXPORTING_label(System.Object p0)
        {
            return System.String.Format(@"正在导出{0}",p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNDO_MESSAGES_REMOVE_plural()
        {
            return @"移除消息";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label()
        {
            return @"源";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label()
        {
            return @"自己";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_UNIFIED_ONBOARDING_FUN_LINE_17()
        {
            return @"寻找那个真正能用的加密狗…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title()
        {
            return @"无";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip()
        {
            return @"下载媒体";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label()
        {
            return @"您必须同意软件许可证协议的条款才可以继续使用软件。";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title()
        {
            return @"请求过多";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip()
        {
            return @"清除独奏";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title()
        {
            return @"循环播放次数…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS()
        {
            return @"演示文稿播放列表：全部";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label()
        {
            return @"选择播放列表：";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public System.String Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip()
        {
            return @"显示或隐藏观众屏幕";
        }
    }
}
