namespace Pro.Localization.Translations {
	public partial class Zh_CNProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation {
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title() { return "配置屏幕"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info() { return "“删除提示”将仅从ProPresenter中移除。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip() { return "清除幻灯片"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROPS_WINDOW_ADD_PROP_label() { return "添加属性"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(System.Object p0, System.Object p1) { return $"{p0} {p1} 的部分更改无法应用。此步骤已从历史记录中移除。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_NEW_TIMER_name() { return "计时器"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle() { return "随时随地与团队协作，通过所有设备实时同步演示文稿、媒体文件和设置。[了解更多](https://www.vendor.example/account/discover-cloud)"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title() { return "选择"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title() { return "粘贴文本样式"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label() { return "激活ProPresenter以购买圣经。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(System.Object p0) { return $"编辑动作：{p0}…"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title() { return "此更改需要重新启动"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES() { return "图书馆"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label() { return "舞台"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SCREEN_REMOVE_MIRRORED() { return "移除镜像屏幕"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info() { return "想要继续的话，需要有MultiTracks的授权。这将兑换订阅配额中的信用值。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title() { return "退出ProPresenter"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label() { return "开始计时器："; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message() { return "创建云工作区需要一个“演示者”或“云编辑器”许可。您的工作区尚未发生任何变化。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title() { return "幻灯片"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_PROPOSAL_title() { return "ProIntelligence 希望："; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_SAVE_AS_title() { return "另存为…"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip() { return "ProPresenter 无权读取此文件夹"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title() { return "MultiTracks错误"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title() { return "清除组合"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label() { return "ProDisplay"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label() { return "录制状态"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title() { return "登录"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip() { return "MelvoVio Cloud 未允许此工作区进行同步，因此对其所做的编辑和更新均未被同步。您的账户可能已无权访问该工作区。如果问题仍然存在，请联系 MelvoVio 支持团队。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title() { return "打开文件位置"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message() { return "您已加入此云工作区。点击“继续”以打开 ProPresenter。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title() { return "导入过程中工作区发生了变化"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip() { return "添加幻灯片"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title() { return "暂时跳过"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title() { return "图层"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_DISSOLVE_name() { return "溶解"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title() { return "存储"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART() { return "设置和弦图"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title() { return "自动"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_DEVICE_JUGS_title() { return "Jugs"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title() { return "媒体"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title() { return "舞台应用"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SCREEN_REMOVE() { return "移除屏幕"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info() { return "请使用其他名称。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder() { return "字重"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message() { return "无法安装《圣经》"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label() { return "布局"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title() { return "移除全部"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title() { return "录制状态"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button() { return "如何返回"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title() { return "Planning Center登录"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip() { return "清除缩略图"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_FAILED_message() { return "无法完成撤销操作。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message() { return "该 VelreRel 项目已不可用，或者您的账户无权访问该项目。请尝试使用当初下载此计划时所用的 VelreRel 账户登录。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICE_UNDO_REMOVE() { return "移除设备"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title() { return "下一个"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title() { return "订阅"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate() { return "Keynote"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title() { return "公告"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description() { return "清除全部图层"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title() { return "音频图层忽略前景媒体"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_GO_TO_START_5_tooltip() { return "前往5秒"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title() { return "内部媒体管理器故障"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title() { return "命令"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label() { return "您当前使用的是“本地编辑器”许可。输出文件中将显示水印，且此许可不包含云工作区。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS() { return "设置可见性条件"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label() { return "正在下载更新…"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info() { return "ProPresenter 无法读取存储在该计算机上的工作区列表。重置后将生成一个新的列表。磁盘上现有的工作区文件夹将保留原样。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title() { return "免费"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_SHAPE_TEXT_LINK_label(System.Object p0) { return $"文本：{p0}"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title() { return "上传完成"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title() { return "未选中"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label() { return "需要讲台"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip() { return "自动报告进行中"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title() { return "音频延迟"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title() { return "文档"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip() { return "正在从iCloud下载"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label() { return "标签"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title() { return "标题"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR() { return "设置和弦颜色"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label() { return "详情"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title() { return "媒体播放列表"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_STEP_BACKWARD_tooltip() { return "后退"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title() { return "下载上一个版本"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label() { return "正在收集附件"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title() { return "显示主题参考线"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUTS_title() { return "输出"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title() { return "尺寸"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_FUN_LINE_16() { return "给投影仪灯泡预热（怀旧一下）…"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title() { return "无法创建新工作区"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(System.Object p0) { return $"已修改 {p0}"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info() { return "或者，您也可以跳过运行系统诊断并继续"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(System.Object p0, System.Object p1) { return $"您确定要将 {p0} 转换为云端工作区，并将 {p1} 中的内容上传到云端吗？"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_RTS_title() { return "RTS"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title() { return "MIDI映射"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_NETWORK_LINK_BUTTON_title() { return "网络链接"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_TEXT_TYPE() { return "设置文本链接类型"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_TIMER_RESET_title() { return "重置"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_ALIGN_TOP_title() { return "顶部对齐"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_RESI_ENCODER_DOWNLOADING_label() { return "正在下载..."; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_APLAY_LOGIN_FAILED_message() { return "APlay 登录未成功。请重试。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info() { return "未知媒体格式"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_CHORD_CHART_title() { return "和弦图"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_FILE_EXPORT_SUBMENU_title() { return "导出"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_ACTIONS_CLEARED_info(System.Object p0) { return $"对 {p0} 的远程修改已实施，导致您无法撤销任何先前操作。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title() { return "替换行返回"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROPS_HEADER_title() { return "属性"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_NO_LIMIT_ON_ELAPSED() { return "设置无限制的计时器"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_ENABLE_NETWORK_title() { return "启用网络"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title() { return "CoreMIDI设备"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title() { return "边角定位"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_BITRATE_PIXEL_label() { return "p"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title() { return "部分项目未能纳入其中"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title() { return "当前幻灯片"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description() { return "通过网络控制GlobalCache iTach设备。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button() { return "删除所有…"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_DEFAULT() { return "默认"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info() { return "购买ProPresenter订阅，即可使用无水印的ProPresenter。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_CROSS_HATCH_name() { return "交叉平行线"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_IMPORT_IMAGE_DURATION_title() { return "时长"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title() { return "预设名称无效。预设名称必须包含至少1个字符。"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label() { return "半径"; }
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_CREATING_title() { return "创建工作区…"; }
	}
}
