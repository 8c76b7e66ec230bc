/*
 * Supplies Simplified Chinese display text, one getter per text key. Most getters return a fixed
 * literal. The few that take arguments insert them into a fixed pattern with string.Format. The
 * getters share no fields or state and need no call order, so each can be called alone, from any
 * thread, any number of times. The returned text is the only output; nothing is cached, looked up
 * or validated here.
 */
namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// GeneratedCode marks the member as tool-produced, and analyzers and coverage tools
        /// commonly skip such members. Every getter in this declaration carries the same attribute
        /// with the same tool name and version.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip()
        {
            // A C# string literal is interned, so every call returns the same string instance and
            // allocates nothing. Callers should still compare text by value, not by reference.
            return "舞台布局动作无效";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0)
        {
            // string.Format puts p0's text directly before the fixed suffix, with no space between
            // them; for example, p0 = 3 yields "3正在使用". A null p0 is formatted as an empty string,
            // so null returns just the suffix. A non-string p0 is rendered through IFormattable
            // with the current culture when it implements it, and through ToString otherwise.
            return string.Format("{0}正在使用", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_NO_NETWORK_text()
        {
            // This returns fixed text only; the getter performs no network check of its own.
            return "未检测到网络连接";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_ADD_plural()
        {
            // Although the key is for the plural case, there is no count parameter, so the text is
            // the same for any number of actions.
            return "添加宏动作";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message()
        {
            // The closing question mark is the full-width form, not ASCII '?', so a check for an
            // ASCII question mark at the end will not match.
            return "您确定要移除全部选中的库吗？";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_title()
        {
            // The text ends with a full-width full stop, which is part of the returned string.
            return "帮我们为您提供帮助。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title()
        {
            return "手动连接";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label()
        {
            return "重新尝试会重新发送所有邮件，这可能会在ProDisplay中留下副本";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT()
        {
            return "把媒体转换成幻灯片元素";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label()
        {
            // The returned text is fixed and reads no inspector state.
            return "仅线条";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status()
        {
            return "等待";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label()
        {
            return "已准备好导出";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title()
        {
            return "未播放";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LEGACY_MIGRATE_label()
        {
            return "将您现有的许可证迁移到订阅，即可享用灵活定价、设备管理、用户账户等更多功能。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title()
        {
            // This returns the same literal as Get_GLOBAL_NONE. Because identical literals are
            // interned, both getters yield the very same string reference.
            return "无";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title()
        {
            return "格式";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title()
        {
            return "无法导出工作区";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_IMPORT_MEDIA_label()
        {
            return "导入媒体";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0)
        {
            // Unlike the in-use label above, this pattern keeps a space before the slot. With no
            // format provider passed, string.Format uses the current culture, so a DateTime p0 is
            // rendered in the current culture's default date-and-time format and changes when the
            // thread culture changes.
            return string.Format("暂停直到 {0}", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title()
        {
            return "本地";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_FOCUS_title()
        {
            return "焦点";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label()
        {
            // This is message text only; the getter does not check whether any input is an
            // address.
            return "请输入该直播的网址。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title()
        {
            return "批准";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label()
        {
            return "行高";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE()
        {
            return "替换元素";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label()
        {
            return "解锁代码";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title()
        {
            return "忽略循环视频";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SKIP()
        {
            // A shared key whose text is short and free of context, so any screen that calls it
            // gets identical wording.
            return "跳过";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title()
        {
            return "幻灯片视图";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NONE()
        {
            return "无";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_CELLS_name()
        {
            return "单元格";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_DISCONNECT_title()
        {
            return "断开连接";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_RSS_FEED_title()
        {
            // The feed acronym is kept in Latin capitals inside the Chinese text.
            return "RSS源";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title()
        {
            // The trailing ellipsis is the single character U+2026, not three periods. The string
            // is therefore one character shorter than a three-dot version and compares unequal to
            // it.
            return "编辑…";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_REMOVE()
        {
            return "移除清除组合";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip()
        {
            return "插入文本对象";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message()
        {
            return "没有登录到Planning Center Online的用户";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label()
        {
            return "音效";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAPQ_title()
        {
            // The codec name is returned untranslated, including the space between its two parts.
            return "HAP Q";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_NEXT_BUTTON_help()
        {
            return "下一组贴纸";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip()
        {
            return "编辑布局";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_title()
        {
            return "无法打开工作区";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA()
        {
            // Unlike its neighbours, this returns Spanish text rather than Chinese. It is still a
            // plain literal and has no culture logic.
            return "Español (Latinoamérica)";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_MOVED_WHILE_OPEN_message()
        {
            return "ProPresenter 在运行时被移动了";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural()
        {
            // There is no count parameter, so the plural key returns one fixed phrase however many
            // elements are moved.
            return "移动元素";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label()
        {
            return "对于每个选定的库还可迁移：";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message()
        {
            return "冲突的热键";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title()
        {
            // This ends with the single-character ellipsis, the same form as the edit title above.
            return "自定义…";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label()
        {
            return "MultiTracks 演示文稿";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE()
        {
            // The one-minute amount is part of the literal, and the getter takes no parameter. The
            // text therefore fits only the one-minute case; other durations need a different key.
            return "1分钟前已修改";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_Y_COORDINATE()
        {
            // This is a single Latin letter, returned as is.
            return "Y";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title()
        {
            return "移除标志";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET_NAME()
        {
            return "设置播放列表名称";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1)
        {
            // The arguments fill the slots in order: p0 goes into {0} and p1 into {1}. With p0 =
            // 12 and p1 = 8, the result has 12 in the first slot and 8 in the second, and swapping
            // the arguments swaps the numbers in the sentence. The 8 written later in the pattern
            // is literal text and is tied to neither argument.
            return string.Format("附件为 {0} 中的 {1} 个文件。ProIntelligence 每条消息最多读取 8 个文件。", p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description()
        {
            return "清除消息图层";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PRESET_DELETE()
        {
            return "删除预设";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title()
        {
            return "隐藏ProPresenter";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_GRID_title()
        {
            return "网格";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title()
        {
            // The text is fixed and carries no error code or detail, so callers that need
            // specifics must show them separately.
            return "输出错误";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_UNKNOWN_title()
        {
            return "未知动作";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label()
        {
            return "当前席位状态";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR()
        {
            return "设置渐变色";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_AUDIO_title()
        {
            return "清除音频";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title()
        {
            // The returned word is generic; the context it stands for is carried only by the
            // method name.
            return "演示文稿";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_POLYGON_SIDES_title()
        {
            return "边";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label()
        {
            return "分隔符";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title()
        {
            return "新建演示文稿";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description()
        {
            // The 1-255 range appears only in the text. This getter checks nothing, so the range
            // is not enforced here.
            return "在指针1-255之间触发音频提示";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_PRINT_title()
        {
            return "打印…";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label()
        {
            return "屏幕颜色";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label()
        {
            return "搜索";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label()
        {
            // A multi-sentence literal returned whole; it is not split into parts for layout.
            return "您的 Cloud Editor 席位已激活。您可以在您所在组织的 Cloud 工作区中进行操作。生成的文件上将显示水印。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder()
        {
            return "选择一个输出设备…";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1)
        {
            // The two slots are filled in argument order, so p0 = "A" and p1 = "B" give "A 于 B".
            // Both arguments are formatted with the current culture, so a DateTime in either slot
            // renders differently under different thread cultures.
            return string.Format("{0} 于 {1}", p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title()
        {
            return "在播放";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE()
        {
            return "无法授权MultiTracks机构使用演示文稿";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title()
        {
            return "登录";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_COLOR_COUNT_name()
        {
            return "颜色计数";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_FILE_name()
        {
            return "主题";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip()
        {
            return "每个主歌都启用一个新的幻灯片。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label()
        {
            // The trailing colon is the full-width form and is part of the returned text, so a
            // caller that appends a value should not add its own colon.
            return "属性：";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message()
        {
            return "您正在尝试导入的工作区已存在。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT()
        {
            // The 24-hour figure is written into the literal, not computed from any argument.
            return "设置24小时";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TRANSITION_PRESET_SET_NAME()
        {
            return "设置收藏名称";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title()
        {
            return "单个";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SWING_ANGLE_name()
        {
            return "摆动角度";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_BUTTON_tooltip()
        {
            return "缩放";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message()
        {
            return "无法为导入创建临时工作目录";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder()
        {
            // This returns a fixed sample address instead of Chinese text. The getter does not
            // build, check or encode any address.
            return "https://example.com/upload/file=";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_title()
        {
            return "文件初始化错误";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title()
        {
            return "已组合";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RETRY_tooltip()
        {
            return "重试";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE()
        {
            return "启用文本播报循环";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title()
        {
            return "粘贴文本样式";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label()
        {
            return "作者";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title()
        {
            return "自动纠正拼写";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS()
        {
            return "移除全部舞台布局";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA()
        {
            return "设置边缘圆角伽玛值";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0)
        {
            // There is no space between the fixed prefix and the argument, so p0 = "5" yields
            // "正在绑定5". Like the other patterns here, this one has no literal braces; any brace
            // added to a pattern must be doubled, or string.Format throws FormatException.
            return string.Format("正在绑定{0}", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_EDIT_title()
        {
            return "编辑";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder()
        {
            return "MultiTracks";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LIBRARY_ADD_ITEM()
        {
            return "添加图书馆条目";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_DELAY_label()
        {
            // The millisecond unit is stated only in the text; no delay value is read, parsed or
            // limited here.
            return "如果视频出现较晚，添加毫秒来延迟音频。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label()
        {
            return "截断";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title()
        {
            return "不再显示";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title()
        {
            return "选择";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title()
        {
            return "基线";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LOGO_HEADER_title()
        {
            // This shares its wording with the remove-logo title above but is a separate literal
            // under a separate key.
            return "标志";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_RESUME_SYNC_title()
        {
            return "恢复云同步";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title()
        {
            return "取消下载";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title()
        {
            return "登录您的 Contoso Studio 账户";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SHARPNESS_name()
        {
            return "锐度";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES()
        {
            return "所有通信设备";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description()
        {
            // This returns a long two-sentence literal that uses full-width punctuation, including
            // a semicolon.
            return "该工作区的媒体文件尚无法上传至云端。请过几分钟后再试一次；如果仍然失败，请联系支持团队。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PURCHASE_WINDOW_title()
        {
            return "购买";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip()
        {
            return "搜索库，MultiTracks和SongSelect";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label()
        {
            // A short state word; the getter returns it whether or not any audio mode is actually
            // off.
            return "关闭";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label()
        {
            return "显示中线";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CONFIGURE_SCREENS_title()
        {
            return "配置屏幕";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description()
        {
            // The text describes a setting's on and off behaviour, but the getter reads no
            // setting. It returns this one literal whatever the current state is.
            return "如果您导入的媒体文件名称与现有媒体文件相同，该文件将与现有文件并存，因此最终会同时保留这两个文件。关闭此选项后，系统会提示您是否要覆盖现有媒体文件。";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title()
        {
            return "注销";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title()
        {
            return "对齐对象";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE()
        {
            return "无法读取该文件";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_LINK_MEDIA_tooltip()
        {
            return "关联媒体";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title()
        {
            // Fixed menu text; no playlist is created or named by this getter.
            return "添加到新建播放列表";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_title()
        {
            // A new key added to the interface needs its own getter in the class, written like
            // these and carrying the same attribute, or the class no longer compiles.
            return "软件更新";
        }
    }
}
