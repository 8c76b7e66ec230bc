namespace Pro.Localization.Translations
{
	public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
	{
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_DONE_title()
		{
			return "完成";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_REPORT_FORM_DESCRIPTION_label()
		{
			return "请包含：\r\n- 对问题的清晰描述\r\n- 重现问题的逐步说明（如果可能的话）\r\n- 您预期的结果\r\n- 您实际看到的结果";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message()
		{
			return "无法更改座位";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title()
		{
			return "ProPresenter Control";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label()
		{
			return "正在检查账号状态...";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(object p0)
		{
			return $"输入{p0}";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NOISY_ZOOM_name()
		{
			return "噪点缩放";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title()
		{
			return "新建Syphon";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
		{
			return "如果隔空投放功能启用了密码，则需要您设置密码。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_SET_plural()
		{
			return "设置计时器";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title()
		{
			return "未选中观众视图";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
		{
			return "母版 - 选择一个部署来自定义演示文稿流程。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_STEP_RUNNING_status()
		{
			return "正在处理中...";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder()
		{
			return "https://…/master.m3u8";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_PAGE_title()
		{
			return "Resi";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
		{
			return "云编辑器席位";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_TAGS_description()
		{
			return "添加一个标签，这样既方便查找，又能让它出现在各个地方。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message()
		{
			return "ProPresenter 目前无法验证您的账户。您已升级的工作区已准备就绪，您可以随时将其迁移到云端。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
		{
			return "内容";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
		{
			return "不要退出";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
		{
			return "打开 APlay";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NO_FAVORITES_label()
		{
			return "无收藏转场";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
		{
			return "无可用更新";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
		{
			return "清除标志";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
		{
			return "取消导出";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
		{
			return "文本";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
		{
			return $"无法将“{p0}”重命名为“{p1}”。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(object p0)
		{
			return $"ProPresenter 发生内部故障。\r\n错误： {p0}";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_title()
		{
			return "远程直播已激活";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
		{
			return "切勿错过最新功能。购买ProPresenter订阅，即可享用最新版本的全部功能。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_REMOVE()
		{
			return "移除特效";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object p1)
		{
			return $"{p0} / {p1}";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
		{
			return "Daktronics";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
		{
			return "标签颜色";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
		{
			return "属性";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message()
		{
			return "已经启用文本滚动时无法再启用背景特效，文本剪切或媒体填充";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
		{
			return "切换工作区";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE()
		{
			return "移动部署";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
		{
			return "磁盘空间快满了";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
		{
			return "激活不成功";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
		{
			return "选择导入此 PowerPoint 演示文稿。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title()
		{
			return "开始录制";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info()
		{
			return "您的席位已从“MelvoVio”账户更改为“本地编辑器”。输出文件上将显示水印。云工作区将无法同步。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(object p0)
		{
			return $"等待 · {p0} 已离开";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title()
		{
			return "文本放大";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
		{
			return "音频图层已为全部媒体清空";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_SONY_BVW_title()
		{
			return "Sony BVW";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
		{
			return "自动";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
		{
			return "位深度：";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
		{
			return "导入媒体";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object p0)
		{
			return $"此屏幕的输出和{p0}有冲突";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
		{
			return "全美8000";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_CACHES_ALERT_message()
		{
			return "缓存将在下一次启动ProPresenter时清空。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
		{
			return "名称：";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
		{
			return "音量";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_SLIDE_LABELS_title()
		{
			return "幻灯片标签";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_SWAP_name()
		{
			return "交换";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
		{
			return "部署中的下一个";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
		{
			return "灰色组件";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_EMPTY_title()
		{
			return "向 ProIntelligence 提问";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TRANSITION_ENABLE()
		{
			return "设置转场已启用";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
		{
			return "缩进";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title()
		{
			return "获得示例内容";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description()
		{
			return "所有媒体文件上传后仍保留在此计算机上。这里没有任何变化。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COLOR_BARS_TEST_PATTERN_title()
		{
			return "色带";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message()
		{
			return "组织已注销";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title()
		{
			return "库中已存在含项目名称的演示文稿";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title()
		{
			return "日期已使用";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_ADD_plural()
		{
			return "添加计时器";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
		{
			return "前往下一个计时器…";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
		{
			return "无法编码数据。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip()
		{
			return "清除组合未找到";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title()
		{
			return "已暂停";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GRID_BUTTON_tooltip()
		{
			return "网格";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title()
		{
			return "粘贴样式";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_EDIT_TEXT_title()
		{
			return "编辑文本";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message()
		{
			return "您确定要删除选中的音频提示吗？";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
		{
			return "网络错误";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
		{
			return "清除媒体";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_OLD_COLOR_name()
		{
			return "旧的颜色";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip()
		{
			return "从iCloud下载";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
		{
			return "每张幻灯片一段";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SPEED_name()
		{
			return "速度";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR()
		{
			return "设置结束行为";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(object p0)
		{
			return $"{p0}: 无法读取该文件";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title()
		{
			return "停止录制";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT()
		{
			return "设置文本缩进";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ADD()
		{
			return "添加提示";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LAUNCH_AGENTS_DISABLED_ALERT_message()
		{
			return "后台进程已禁用";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label()
		{
			return "无搜索结果";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label()
		{
			return "伽玛值";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE()
		{
			return "移除动作";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title()
		{
			return "系统诊断";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message()
		{
			return "同步已暂停";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_INSERT()
		{
			return "插入特效";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title()
		{
			return "中部对齐";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title()
		{
			return "视频倒计时";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title()
		{
			return "计时器";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_THEME_BUTTON_label()
		{
			return "主题";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title()
		{
			return "正在删除事件";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label()
		{
			return "播放标记";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext()
		{
			return "未检测到网络连接。只能创建本地工作区。 ";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip()
		{
			return "同步过程中出现未知错误。若问题持续存在，请联系 MelvoVio 技术支持。";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message()
		{
			return "分隔新主歌";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHOW_BUTTON_tooltip()
		{
			return "显示当前幻灯片";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label()
		{
			return "复制媒体文件";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title()
		{
			return "刷新Planning Center数据失败";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(object p0)
		{
			return $"{p0} 已更改：";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label()
		{
			return "播放列表：";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS()
		{
			return "设置倒计时器颜色触发器";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(object p0, object p1)
		{
			return $"不允许使用文件类型\"{p0}\"。允许的类型是：{p1}";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label()
		{
			return "请保持 ProPresenter 保持打开状态，直到上传完成";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message()
		{
			return "正在等待您在浏览器中登录…";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_ENDS_label()
		{
			return "结束于：";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title()
		{
			return "欢迎使用ProPresenter";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural()
		{
			return "移除标签";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title()
		{
			return "演示文稿";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label()
		{
			return "阴影";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST()
		{
			return "转换播放列表";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title()
		{
			return "已经有相同名称的转场";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title()
		{
			return "正在上传…";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_PATH_POINT_ADD()
		{
			return "添加点";
		}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_UNDO_SET_MODE_title()
		{
			return "设置模式";
		}
	}
}
