/*
 * Supplies Simplified Chinese text for user-interface keys. Each method implements a member of the
 * translation interface and returns a string literal for the key spelled out in its name. Methods
 * that take object parameters pass them to string.Format, which puts each argument's text in place
 * of the numbered placeholders {0} and {1}. Methods without parameters return their literal
 * unchanged. No method reads or writes a field, so there is no shared state and no required call
 * order, and each result depends only on the arguments and, for formatted numbers, the current
 * culture.
 */
namespace Pro.Localization.Translations {
public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation {
	/// <summary>
	/// The generated-code attribute marks each member as tool output. Its two arguments record the
	/// tool name and version and have no effect on the string the method returns.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0)
	{
		// The two \r\n pairs put a blank line between the explanation and the workspace line.
		// string.Format replaces {0} with p0's text, so a p0 of "Team" gives a last line of 工作区：
		// Team. A null p0 is formatted as an empty string, which leaves the label with nothing
		// after it.
		return string.Format("该工作区中的部分共享数据（例如舞台布局、宏或组）在此计算机上缺失，因此已在此处重建。 由于 ProPresenter 无法在不丢失修改内容的情况下将重建的数据与云端副本合并，因此该工作区现已转为本地工作区。本地数据未被删除，云端副本也未发生更改。若要恢复云端副本，请先保存此工作区中所需的任何更改，然后从云端重新下载该工作区。\r\n\r\n工作区： {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title()
	{
		// Constant strings are never passed through string.Format, so braces typed into them
		// appear literally. A placeholder added to such a literal stays unreplaced unless the
		// method also gains a parameter and a Format call.
		return "出口准备工作";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL()
	{
		return "移除全部组合";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label()
	{
		return "常用尺寸";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more()
	{
		return "了解更多…";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title()
	{
		return "新建NDI";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title()
	{
		return "MIDI音符关闭";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT()
	{
		return "设置时间格式";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button()
	{
		// The full-width curly quotes “ and ” are ordinary characters inside the C# literal and
		// need no escaping. A straight double quote in the same place would have to be written as
		// \".
		return "打开“账户设置”";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title()
	{
		return "未知错误";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS()
	{
		return "设置自定义图片边界";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label()
	{
		return "输入录制分辨率";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label()
	{
		return "对齐";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label()
	{
		return "艺术家";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message()
	{
		return "某些文件（如媒体文件）可能会在后台继续上传到云端。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label()
	{
		// The literal is a Greek capital delta followed by a Latin Y. Each takes one UTF-16 code
		// unit, so the returned string's Length is 2.
		return "ΔY";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label()
	{
		return "背景颜色";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title()
	{
		return "自定义适配";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder()
	{
		// This returns the same literal on every call and adds no counter or suffix, so two
		// folders given the default name would receive identical text.
		return "新主题文件夹";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title(object p0)
	{
		// For p0 = 3 the result is Pro通道3. No space is inserted between the label and the
		// argument, so any spacing would have to come from p0's own text. An int is written as
		// plain digits with no grouping separators, because the {0} item carries no format string.
		return string.Format("Pro通道{0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0)
	{
		// The full-width colon is followed by an ASCII space before {0}, so p0 = 4 gives 特效和转场： 4.
		return string.Format("特效和转场： {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title()
	{
		return "工作区已从列表中移除";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder()
	{
		return "屏幕名称";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0)
	{
		// Here {0} comes first, so p0 = 2 gives "2 关联". Where the argument lands depends on where
		// its placeholder sits in the Chinese literal. A translation can therefore move the number
		// without any change to how the method is called.
		return string.Format("{0} 关联", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title()
	{
		return "通道计数";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REMOVE()
	{
		return "移除显示元素";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip()
	{
		// The long explanation is kept in one regular literal. A line break inside it would need
		// an explicit escape such as \r\n, as in the workspace message, because a regular C#
		// string literal cannot span source lines.
		return "此幻灯片上的一个或多个文本框太小，导致其中的内容被截去。调整文本框的尺寸可以看到完整的内容。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TRANSITION_DISABLE()
	{
		return "设置转场已关闭";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title()
	{
		return "随机";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title()
	{
		return "未占用";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message()
	{
		return "已暂停";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label()
	{
		return "周三";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SANDFALL_name()
	{
		return "沙落";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_COLOR_label()
	{
		return "颜色";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title()
	{
		return "左对齐";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION()
	{
		return "设置录制动作";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title()
	{
		// This literal matches the one returned for the editor's top text alignment, and other
		// keys in this class also share text. Each method holds its own copy, so editing one
		// leaves the others unchanged. The compiler interns equal literals, so at runtime both
		// methods return the same string instance until one is edited.
		return "顶部对齐";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP()
	{
		return "顶部对齐";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE()
	{
		return "设置输出模式";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title()
	{
		return "您的工作区仍保存在此设备上";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1)
	{
		// The two arguments fill {0} and {1} in order, so p0 = 2 and p1 = 5 give 正在处理 (2 of 5). If
		// the literal referred to {2}, string.Format would throw a FormatException at runtime,
		// because only two arguments are passed.
		return string.Format("正在处理 ({0} of {1})", p0, p1);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_RADIUS_label(object p0)
	{
		// The % after {0} lies outside the braces, so it is a plain character and not a format
		// specifier; p0 = 25 gives 半径：25%. A fraction such as 0.25 would print as 半径：0.25%, or
		// with a comma as decimal separator under cultures that use one, because the value is
		// formatted with the current culture and never scaled.
		return string.Format("半径：{0}%", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title()
	{
		// The trailing … is the single Unicode ellipsis character and not three periods, so the
		// returned string is three characters long.
		return "编辑…";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_HIDE_title()
	{
		return "隐藏";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button()
	{
		return "打开";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info()
	{
		return "在当前许可证中，此圣经尚未购买。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title()
	{
		return "交互动作";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title()
	{
		return "导出错误";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title()
	{
		return "右对齐";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title()
	{
		return "在购买前我有一个问题";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE()
	{
		return "设置线条填充蒙版样式";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title()
	{
		return "ProRes 422";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message()
	{
		return "加载您的 ProDisplay 目的地和标签…";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle()
	{
		return "现在，让我们加入一个工作区开始操作。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name()
	{
		return "示例内容";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info()
	{
		return "这本圣经不存在或无法找到。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title()
	{
		return "已完成";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip()
	{
		return "进入显示模式";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_HIDE_title()
	{
		return "隐藏";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label()
	{
		return "保存到全局标签";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label()
	{
		return "验证目录";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P3025_title()
	{
		// The parentheses are full-width （ and ）, while the bitrate inside them keeps ASCII digits
		// and letters. The method has no parameters and no Format call, so nothing inside the
		// string is substituted.
		return "720p30（2.5 Mbps）";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_BELL_CHIME_name()
	{
		return "门铃声";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title()
	{
		return "登录";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title()
	{
		return "ProRes 422代理";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title()
	{
		return "视频和音频流操作";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
	{
		return "转场时长";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title()
	{
		return "未配置设备";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ARROW()
	{
		return "箭头";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_NEW_TEMPLATE_name()
	{
		return "新建主题";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0)
	{
		// p0 is appended right after the full-width colon with no space, so p0 = 500 gives
		// 服务器错误：500. Any other object is inserted through its formatted or ToString text.
		return string.Format("服务器错误：{0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button()
	{
		return "帮我降级";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FORMAT_PNG_label()
	{
		return "PNG（不带幻灯片背景颜色）";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title()
	{
		return "播放列表…";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_BRING_FRONT_title()
	{
		return "置于顶层";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title()
	{
		return "选择属性合集";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title()
	{
		return "底部对齐";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title()
	{
		return "选择库播放列表";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0)
	{
		// The book-title brackets 《 and 》 are literal characters. {0} sits just before the final
		// 。, so p0 = "Songs" gives 无法将《圣经》演示文稿保存到 Songs。, with one space before the argument.
		return string.Format("无法将《圣经》演示文稿保存到 {0}。", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE()
	{
		return "Font";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural()
	{
		return "替换元素";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_RESET_message()
	{
		// The question ends with the full-width ？, which is a different character from the ASCII
		// ?. An exact string comparison written with one form will not match the other.
		return "您确定要重置全部设置？";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_POLYGON()
	{
		return "多边形";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title()
	{
		return "自动清除";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info()
	{
		return "对它的修改将不会被保存。请用另一个名称重新创建它。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_GROUP_COLOR_title()
	{
		return "组合颜色";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message()
	{
		return "创建目录时出错";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_title()
	{
		return "屏幕配置";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title()
	{
		return "第一个标记";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title()
	{
		return "请求无效";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title()
	{
		return "自定义";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_EMBOSS_name()
	{
		return "浮雕";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
	{
		return "转场时长";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label()
	{
		return "时长";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip()
	{
		return "停止";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_MISSING_SONG_ID()
	{
		return "没有有效的歌曲标识符无法获取歌曲。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_DOCUMENT_title()
	{
		return "文档";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ADD()
	{
		return "添加播放列表";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again()
	{
		return "重试";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES()
	{
		return "设置幻灯片编号";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR()
	{
		return "设置字体色";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title()
	{
		return "无法重命名清除组合";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip()
	{
		return "切换幻灯片备注编辑器的可见性";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION()
	{
		return "关闭指定的输出。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE_plural()
	{
		return "移除宏";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label()
	{
		return "结束行为";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title()
	{
		return "组织";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title()
	{
		return "ProPresenter 无法读取此文件夹";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info()
	{
		return "您希望禁用文本创建以启用文本剪切吗？";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT()
	{
		return "设置线条填充蒙版垂直调节";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info()
	{
		return "您希望禁用文本滚动以启用背景特效，文本剪切或媒体填充吗？";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label()
	{
		return "出点";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle()
	{
		return "通过 ProIntelligence 工具栏按钮提出问题并进行修改。使用您的 MelvoVio 账户。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title()
	{
		return "时长";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
	{
		return "配置视频输入";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UBIQUITY_ABORT_BUTTON_title()
	{
		return "中止";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0)
	{
		// {0} starts the sentence with no space before 路径下, so p0 = "lib/a" gives
		// lib/a路径下的包中未找到文件. A null p0 leaves the sentence starting with 路径下.
		return string.Format("{0}路径下的包中未找到文件", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
	{
		return "移动时间线提示";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title()
	{
		return "无效";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
	{
		// The definition text talks about a number of seconds but has no placeholder, so this
		// method never inserts the number itself.
		return "设置此幻灯片将在屏幕上显示的秒数。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label()
	{
		return "立即订阅以管理您的席位，并随时了解最新功能。";
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label()
	{
		// The + is literal text and the method takes no arguments. Adding a date or count here
		// would need a parameter, which changes the signature, and the translation interface this
		// class implements requires each member's signature to match its declaration there.
		return "ProPresenter+ 过期";
	}
}
}
