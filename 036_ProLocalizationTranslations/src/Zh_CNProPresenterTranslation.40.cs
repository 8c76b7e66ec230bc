using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
    {
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title()
		{
			return "替换热键";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title()
		{
			return "是循环的";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title()
		{
			return "粘贴参考线";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title()
		{
			return "自左上部";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name()
		{
			return "颗粒尺寸";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_TRIGGER()
		{
			return "属性触发器设置";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_ALERT_info()
		{
			return "从melvovio.com下载一个最新的副本";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title()
		{
			return "行为";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title()
		{
			return "视频输入";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
		{
			return "正在重新连接";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip()
		{
			return "清除属性";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_HLS_STREAM()
		{
			return "视频流";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_ROSSTALK_title()
		{
			return "RossTalk";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title()
		{
			return "使用默认";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_NEVER_USED_message()
		{
			return "从未使用过";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title()
		{
			return "录制会话";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_MESSAGES_title()
		{
			return "清除消息";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0)
		{
			return string.Format("配置错误！消息：{0}", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR()
		{
			return "设置填充色";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_10_tooltip()
		{
			return "前往10秒";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_AUDIO_DELAY_title()
		{
			return "音频延迟";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SIGN_IN_label()
		{
			return "登录您的MelvoVio账号\r\n以激活ProPresenter并访问ProContent。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL()
		{
			return "无法生成MultiTracks服务器的歌曲更新请求。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title()
		{
			return "超时";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0)
		{
			return string.Format("云工作区“{0}”已被您所在组织的管理员删除。您可以继续在本地使用该工作区，但它将不再进行同步。", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_NO_THEMES_label()
		{
			return "无主题";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
		{
			return "名称";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
		{
			return "使用上标";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_PREVIOUS_tooltip()
		{
			return "显示上一页";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
		{
			return "重新启动ProPresenter";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
		{
			return "《规划中心之歌》";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
		{
			return "出版商";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DISSOLVE_toolip()
		{
			return "溶解";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
		{
			return string.Format("“{0}” 包含来自较新且不兼容的 ProPresenter 版本的数据。请下载最新版本才能打开该文件。", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
		{
			return "命令";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
		{
			return "偶数";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
		{
			return "行";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
		{
			return "其他相同名称的主题已经存在！";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
		{
			return "打印";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_OES_title()
		{
			return "OES";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_label()
		{
			return "媒体";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
		{
			return "界面";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
		{
			return "媒体";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
		{
			return "使用下标";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_DETAILS_title()
		{
			return "详情";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
		{
			return "在应用程序重新启动之前，输出将在 SDR 中渲染。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_SEE_ALL_action()
		{
			return "查看全部";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
		{
			return "缩放";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
		{
			return "立即更新";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
		{
			return "设置是否滚动重复";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
		{
			return "全部屏幕";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_10_tooltip()
		{
			return "前往结尾前的10秒";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_SET_DATE()
		{
			return "设置事件日期";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
		{
			return "种类";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
		{
			return "显示颜色";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
		{
			return "您确定要删除此工作区吗？";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
		{
			return "设置文本播报分隔符";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
		{
			return "升级完成";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
		{
			return "设置垂直对齐";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
		{
			return "没有文本";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0)
		{
			return string.Format("此导出文件的幻灯片数量超过了 ProDisplay 一次可接受的数量（{0} 最大值）", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
		{
			return "路径";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_RADIAL_BLUR_name()
		{
			return "辐射模糊";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
		{
			return "自动将崩溃日志上传给我们的开发者。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
		{
			return "ProPresenter 无法找到将此工作区与云端关联的信息，因此将其作为本地工作区打开。这台计算机上的所有内容仍然保留在此处，但在此处所做的更改不会同步到您的其他计算机上。您可以重新下载云端工作区。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
		{
			return "舞台";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
		{
			return "库";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
		{
			return "忽略背景颜色";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
		{
			return "从磁盘中选择缩略图";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
		{
			return "启用日历";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
		{
			return "设置条形图类型";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_INSPECTOR_TAB_title()
		{
			return "渐变";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
		{
			return "SDR";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
		{
			return "延迟时间";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_NAME_title()
		{
			return "名称：";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_CREATE_BUTTON_title()
		{
			return "创建";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
		{
			return "获取服务内容失败";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
		{
			return "还有另一个应用程序（通常是另一个 ProPresenter 实例）正在使用 18514 端口。请退出该应用程序，然后重试。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
		{
			return "显示幻灯片参考线";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
		{
			return "副歌4";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
		{
			return "打开账号设置";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0)
		{
			return string.Format("正在迁移{0}", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
		{
			return "未知字体";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0)
		{
			return string.Format("您确定要删除文件夹“{0}”及其中的主题吗？", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
		{
			return "输入";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
		{
			return "已升级的工作区未被删除";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0)
		{
			return string.Format("没成功： {0}", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
		{
			return "移动颜色触发器";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
		{
			return "停止位";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_ANIMATE_name()
		{
			return "动画";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_FLICKER_name()
		{
			return "闪烁率（";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_TAB_tooltip()
		{
			return "音频箱";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
		{
			return "清除背景图层";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
		{
			return "请开启 ProPresenter 的通知功能，以便批准从网页发送的消息。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
		{
			return "重置计时器：";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
		{
			return "选择播放列表项目：";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_360P304_title()
		{
			return "360p30 (4 Mbps)";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
		{
			return "设置属性动作行为";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
		{
			return "ProPresenter 无权读取此导入中的媒体文件。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
		{
			return "清除组合图标已着色";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0)
		{
			return string.Format("ProPresenter 起初使用了一个空的播放列表模板集合，以避免显示来自其他工作区的数据。\r\n\r\n{0}", p0);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
		{
			return "导出前请选择目标文件夹。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
		{
			return "“禁用 GPU 幻灯片渲染”设置将在下次启动 ProPresenter 时生效。";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
		{
			return "屏幕预览";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
		{
			return "设置条形样式";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
		{
			return "请求类型";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
		{
			return "未找到Resi编码器！\r\n安装Resi编码器可以开始流式播放";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
		{
			return "秒";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
		{
			return "垂直翻转";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
		{
			return "暂停播放视频";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1)
		{
			return string.Format("此处已存在多个名为“{0}”的文件，因此本次导出将以“{1} ”为名创建", p0, p1);
			}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title()
		{
			return "桥段";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_ANIMATION_MOTION_DOWN_title()
		{
			return "向下";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label()
		{
			return "对齐";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
		{
			return "您确定要停止进行中的直播或录制吗？";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title()
		{
			return "轻松浏览";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label()
		{
			return "背景颜色：";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title()
		{
			return "添加媒体操作";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CLEAR_GROUP_MOVE()
		{
			return "移动清除组合";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_SET_NAME()
		{
			return "设置提示名称";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title()
		{
			return "从访达关联媒体…";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title()
		{
			return "取消隐藏全部项目";
		}
	
    	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title()
		{
			return "附加文件";
		}
	}
}
