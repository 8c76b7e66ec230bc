/*
 * Supplies Simplified Chinese interface text: each method answers one key of the translation
 * interface the class implements, either by returning a fixed string literal or, where the text
 * needs runtime values, by passing its positional arguments to string.Format. The methods read no
 * fields, share no state and call one another never, so callers may invoke them in any order, from
 * any thread and any number of times. A caller picks the method for a key and places the returned
 * text in the interface. For the methods that take arguments, the caller must pass values in the
 * order of the {0} and {1} placeholders, because every parameter is a plain object and the
 * compiler cannot catch a swap.
 */
using System.CodeDom.Compiler;
using Pro.Common;
using Pro.Localization;

namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
    {
        
        /// <summary>
        /// GeneratedCodeAttribute here and GeneratedCode on other members name the same attribute
        /// type, because C# lets the Attribute suffix be dropped. It records a tool name and
        /// version string for code-analysis tools and has no effect on what the method returns at
        /// run time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label()
        {
            // "大写" means "uppercase". Like every parameterless method here, this returns a
            // compile-time literal that the runtime interns, so repeated calls hand back the same
            // string instance and allocate nothing.
            return "大写";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
        {
            // The output type name stays in Latin letters inside the Chinese phrase "新建…输出" ("new
            // … output"), so any search or comparison on this text meets mixed scripts.
            return "新建Syphon输出";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural()
        {
            // Chinese does not inflect this phrase for number, so the plural key returns plain
            // "添加设备" ("add device") with no count argument.
            return "添加设备";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title()
        {
            // Reads "workspace import complete". The literal holds no diagnostic detail and takes
            // no argument.
            return "工作区导入完成";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
        {
            return "移除参考线";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
        {
            // Means "no new notifications yet". It is a fixed title with nothing to fill in.
            return "暂无新通知";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
        {
            // Appends the seconds suffix "s" directly to p0 with no space: p0 = 5 gives "5s". No
            // format provider is passed, so IFormattable values use the current culture: p0 = 2.5
            // gives "2.5s" under a culture that uses a decimal point and "2,5s" under one that
            // uses a decimal comma. A null p0 formats as an empty string, which yields just "s".
            return string.Format("{0}s", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0)
        {
            // Reads "unable to save slide image to {0}". The Chinese runs straight into p0 with no
            // space, so p0 = "D:\\导出" gives "无法保存幻灯片图片到D:\\导出".
            return string.Format("无法保存幻灯片图片到{0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_CUE_name()
        {
            // Default name for a new cue, "提示".
            return "提示";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder()
        {
            // Placeholder text for a name field, "属性名称" ("property name").
            return "属性名称";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_title()
        {
            // Reads "next slide", used as a link target title.
            return "下一个幻灯片";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more()
        {
            // Ends with the single ellipsis character U+2026 rather than three periods. The text
            // invites the user to learn more about cloud service pricing and plans.
            return "了解有关云服务定价和套餐的更多信息…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1)
        {
            // p0 fills the figure before "引用了的媒体文件缺失" (referenced media missing) and p1 the figure
            // before "无法传输媒体文件" (media could not be transferred), joined by a spaced middle dot.
            // For example, p0 = 3 and p1 = 1 give "3 引用了的媒体文件缺失 · 1 无法传输媒体文件". Passing the
            // arguments in the other order silently swaps the two figures.
            return string.Format("{0} 引用了的媒体文件缺失 · {1} 无法传输媒体文件", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
        {
            // "输出通道" means "output channel".
            return "输出通道";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title()
        {
            // "发送" means "send", the label for a submit button.
            return "发送";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
        {
            // Asks whether the user wants to turn off background effects, text cut-out or media
            // fill so that text scrolling can be enabled. The list uses the full-width enumeration
            // comma and "或" ("or"), and the sentence ends with a full-width question mark.
            return "您希望禁用背景特效，文本剪切或媒体填充以启用文本滚动吗？";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_WORD_title()
        {
            return "作者：Word";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title()
        {
            // Short title "音频" ("audio"). The same literal is returned for the live-target audio
            // title further down.
            return "音频";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label()
        {
            return "年";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label()
        {
            // "隔行" means "interlaced".
            return "隔行";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
        {
            // Undo action name "set text cut-out". Unlike most keys here, this one has no suffix
            // after the phrase.
            return "设置文本剪切";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION()
        {
            // Reads "not authorized to communicate with the … server" and ends with a full-width
            // period.
            return "未授权与MultiTracks服务器通信。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS()
        {
            // Unlike the libraries shortfall text, which takes a count, this props variant takes
            // no argument and always reads "道具：全部" ("props: all").
            return "道具：全部";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title()
        {
            // Returns the acronym "SDR" for the Rec. 709 option, Rec. 709 being the
            // standard-dynamic-range video format. The acronym stays untranslated.
            return "SDR";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label()
        {
            return "格式";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title()
        {
            // "购买圣经" means "purchase Bibles", shown as a title in a registration error.
            return "购买圣经";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
        {
            // Label "rewind timeline" ends in a full-width colon "：", so the control it labels
            // should not add another.
            return "回转时间线：";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_EDGE_OUTLINE_name()
        {
            return "边缘轮廓";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRINTING_MESSAGE_label()
        {
            // Progress label "printing presentation".
            return "正在打印演示文稿";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_NOTIFICATION_title()
        {
            return "消息请求";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message()
        {
            // Tells the user the crash report could not be sent and points them to the log for
            // details. It is two sentences, each ended by a full-width period.
            return "我们无法发送您的崩溃报告。请查看日志了解详情。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label()
        {
            return "循环";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info()
        {
            // Warns that quitting cancels feedback uploads still in progress. Product and
            // destination names stay in Latin script.
            return "退出ProPresenter将取消向MelvoVio上传反馈。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_INTERNAL_FORM_HEADER_text()
        {
            // The field name “问题” ("issue") sits inside full-width curly quotes. These are not the
            // ASCII double quote, so the C# literal needs no escaping.
            return "提交内部错误报告。使用现有的“问题”字段，向已打开的工单添加附件。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_FORCE_CRASH_title()
        {
            return "强制崩溃";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN()
        {
            // Language names are given in their own language ("Русский" for Russian), not in
            // Chinese, so users can find their language whatever the current interface language
            // is.
            return "Русский";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title()
        {
            return "角度";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0)
        {
            // Puts p0 after a full-width colon and a space: p0 = 2 gives "库： 2". A null p0 leaves
            // "库： " with a trailing space.
            return string.Format("库： {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message()
        {
            // Explains that one or more selected presentations could not be deleted, that those
            // stay in the library, and asks the user to retry.
            return "无法删除一个或多个选定的演示文稿。无法删除的演示文稿仍保留在库中。请重试。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE()
        {
            // Undo name "remove device".
            return "移除设备";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_HELPER_NEVER_STARTED_ALERT_message()
        {
            return "媒体管理器未启动";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title()
        {
            // Says an NDI device with this name already exists. Spaces surround the Latin acronym,
            // and the text ends with a full-width period.
            return "已存在另一个具有此名称的 NDI 设备。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_FORMAT_label(object p0)
        {
            // p0 follows the full-width colon directly with no space, unlike the libraries text:
            // p0 = "timeout" gives text ending in "错误：timeout".
            return string.Format("Resi错误：{0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_MOVED_WHILE_OPEN_info()
        {
            // Tells the user the application is about to quit and must be reopened from its new
            // location.
            return "ProPresenter 即将退出。请从其新位置重新打开该程序。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_VARIABLE_SET_VALUE()
        {
            return "设置值";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SOURCE_label()
        {
            // "源：" ("source:") already carries its full-width colon.
            return "源：";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message()
        {
            // The connection-refused status returns the general phrase "未同步" ("not synced") rather
            // than wording specific to a refused connection.
            return "未同步";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title()
        {
            // Section title "foreground media behavior - audio playback". It joins the two parts
            // with a spaced ASCII hyphen.
            return "前景媒体行为 - 音频播放";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_PRESENTATION_title()
        {
            // Returns "演示文稿" ("presentation"), the same literal as the transport tab tooltip
            // below. Because literals are interned, both methods return one shared instance.
            return "演示文稿";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_STAR()
        {
            return "星星";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PRESENTATION_TAB_tooltip()
        {
            return "演示文稿";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_description()
        {
            // Describes quick export of presentations to a connected account, with content pushed
            // automatically to paired devices. Latin names inside are set off by spaces.
            return "可快速、轻松地将 ProPresenter 演示文稿导出到您已连接的 ProDisplay 账户，内容将自动推送到已配对的设备上。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_VIDEO_INPUT_tooltip()
        {
            return "未找到视频输入";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_LIVE_EDIT_CHECKBOX_tooltip()
        {
            // Tooltip saying that the slide currently on output is re-triggered while it is being
            // edited.
            return "编辑当前输出幻灯片时重新触发该幻灯片";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ADD_TEXT_title()
        {
            return "添加文本";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title()
        {
            // Same "音频" literal as the clear-audio short title above.
            return "音频";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_PARTIAL_title()
        {
            // "部分项目未导入" means "some items were not imported".
            return "部分项目未导入";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WHATSNEW_VIEW_ALL_CHANGES_LINK_text()
        {
            // Link text "view full release notes".
            return "查看完整发布说明";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_THUMBNAIL_VIEW_title()
        {
            return "缩略图视图";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_RESI_title()
        {
            // Returns the service name unchanged in Latin letters. No Chinese text is added.
            return "Resi";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title()
        {
            // "全部大写" means "all caps", the option under the capitalization label returned by the
            // first method.
            return "全部大写";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_JOIN_link()
        {
            // Link text "join cloud workspace".
            return "加入云工作区";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUTS_title()
        {
            return "音频输入";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title()
        {
            // Button title "show house of worship integrations".
            return "显示礼拜堂集成";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_info(object p0)
        {
            // p0 is wrapped in full-width quotes before "文件", so p0 = "周日" gives “周日”文件的部分内容已损坏….
            // The message says parts of the file are damaged and cannot be read, so changes cannot
            // be saved. The rest can still be viewed and presented, but edits vanish at the next
            // launch, nothing already in the file is altered, and support can help recover it.
            return string.Format("“{0}”文件的部分内容已损坏且无法读取，因此 ProPresenter 将无法保存对该文件的更改。您仍然可以查看并展示该文件的其他部分，但您所做的更改不会被保存，且在下次打开 ProPresenter 时将消失。文件中已有的内容均未被更改。请联系支持团队以获取恢复该文件的帮助。", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label()
        {
            // Seat type "基础" ("basic").
            return "基础";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message()
        {
            // Says the workspace belongs to another organization, and that the user must sign out
            // and sign in to the correct one, or remove the workspace from this device.
            return "此工作区属于另一个组织。若要访问该工作区，请先注销，然后登录到正确的组织，或者将其从该设备中移除。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS()
        {
            // Undo name "set video countdown color triggers".
            return "设置视频倒计时颜色触发器";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_message()
        {
            // Uses the doubled dash "——" that Chinese punctuation uses as a single em dash.
            return "请稍等——我们正在向您发送幻灯片和多媒体文件。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_DAY_title()
        {
            // Fixed "1天" ("1 day"). It takes no count, so this key covers only a one-day duration.
            return "1天";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_IMPORT_FAILED_ERROR_title()
        {
            // Title "unable to migrate".
            return "无法迁移";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title(object p0)
        {
            // p0 comes first, followed by a space: p0 = 4 gives "4 额外隐藏项目" ("4 additional hidden
            // items"). Chinese needs no plural ending, so the number alone carries the count.
            return string.Format("{0} 额外隐藏项目", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_MCP_URL_title()
        {
            // The acronym stays untranslated before "网址" ("web address").
            return "MCP 网址";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_SONGSELECT_title()
        {
            // Keeps both Latin names. The Chinese particle "的" joins them as a possessive.
            return "CCLI的SongSelect";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title()
        {
            // Says some recently unlinked media is not ready yet.
            return "一些最近已解除关联的媒体内容尚未准备就绪";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_TRANSITION()
        {
            // Undo name "group transition".
            return "组合转场";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title()
        {
            // Button title "share … analytics".
            return "分享ProPresenter分析";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_OVERWRITE_button()
        {
            // Button "overwrite media", offered when media with the same name already exists.
            return "覆盖媒体";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_TEXT_title()
        {
            // Menu item "text" followed by the single ellipsis character U+2026, marking that a
            // dialog follows.
            return "文本…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_SPEED_label()
        {
            return "速度";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
        {
            // "编辑流…" means "edit stream…", again ending with the U+2026 ellipsis.
            return "编辑流…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
        {
            return "版权格式";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS()
        {
            // Undo name "move stage layouts".
            return "移动舞台布局";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
        {
            // Label "sign in to access …". The Latin name runs into the Chinese with no space.
            return "登录访问ProContent";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_TAB_tooltip()
        {
            // "属性" ("properties") is used as the props tab tooltip.
            return "属性";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_DELETE_THEME_info()
        {
            // "This operation cannot be undone", the detail line of a delete-theme alert.
            return "此操作无法撤销。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
        {
            // "时长" means "duration".
            return "时长";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message()
        {
            // Reads "no presentations were modified".
            return "没有修改任何演示文稿";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_COPY_tooltip()
        {
            return "复制";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message()
        {
            // Says media fill cannot be applied because the text is not in the workspace.
            return "由于该文本不在工作区中，因此无法应用媒体填充。";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title()
        {
            return "媒体";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title()
        {
            // "移至垃圾桶" means "move to trash".
            return "移至垃圾桶";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title()
        {
            // Short title "video input", matching the pattern of the other clear-action short
            // titles.
            return "视频输入";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label(object p0, object p1)
        {
            // p0 is the version now available and p1 the installed version: p0 = "2" and p1 = "1"
            // give "… 2现在可用 — 您的版本是1。要立即下载吗？". The em dash and the full-width question mark belong
            // to the literal.
            return string.Format("ProPresenter {0}现在可用 — 您的版本是{1}。要立即下载吗？", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_title()
        {
            // "创建工作区" means "create workspace".
            return "创建工作区";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title()
        {
            // "音频倒计时" means "audio countdown".
            return "音频倒计时";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name()
        {
            // Default library name "默认" ("default").
            return "默认";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_ACTION()
        {
            // Undo name "set event action".
            return "设置事件动作";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title()
        {
            return "CoreMIDI设备";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title()
        {
            // "额外搜索IP" means "additional search IPs". The acronym follows the Chinese with no
            // space.
            return "额外搜索IP";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_REFLECTIVENESS_name()
        {
            return "反射率（";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_REVOKE_CONFIRM_format(object p0)
        {
            // p0 names the item being revoked. It sits between "撤销 " and a full-width question
            // mark, followed by a warning that any program using that permission loses access
            // immediately. For example, p0 = "密钥A" gives "撤销 密钥A？任何使用…".
            return string.Format("撤销 {0}？任何使用该权限的程序将立即失去对 ProPresenter 的访问权限。", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_EDIT_BUTTON_label()
        {
            // Toolbar label "编辑" ("edit").
            return "编辑";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title()
        {
            // "退出" ("log out") is the logout button title.
            return "退出";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip()
        {
            // Tooltip "add new slide".
            return "添加新的幻灯片";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title()
        {
            // The layout "3 x 1" uses an ASCII x with spaces and needs no translation.
            return "3 x 1";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_message()
        {
            // Sync status "错误" ("error").
            return "错误";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title()
        {
            // Context-menu item "audio stream…" with the U+2026 ellipsis.
            return "音频流…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title()
        {
            return "幻灯片计时器";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_KALEIDOSCOPE_2_name()
        {
            // "万花筒2" ("kaleidoscope 2") puts the digit right after the Chinese with no space.
            return "万花筒2";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title()
        {
            // Layer name "公告" ("announcement").
            return "公告";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title()
        {
            // Button "添加" ("add").
            return "添加";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title()
        {
            // "添加席位" ("add seats") ends in three ASCII periods, not the single U+2026 character
            // used by the menu items above.
            return "添加席位...";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title()
        {
            // Empty-state title "no clear groups".
            return "无清除组合";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title()
        {
            // Menu item "screen preview".
            return "屏幕预览";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CUT_toolip()
        {
            // Transition "剪切" ("cut").
            return "剪切";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_REFLOW_BREAK()
        {
            // Undo name "split slide".
            return "分隔幻灯片";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip()
        {
            // Tooltip "静音" ("mute").
            return "静音";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description()
        {
            // Says macro collections are chosen between 1 and 255. The numbers are written into
            // the literal rather than passed as arguments.
            return "在指针1-255之间选择宏合集";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title()
        {
            // Button "打开" ("open").
            return "打开";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_LINKED_OBJECT_title()
        {
            // "关联对象" means "linked object".
            return "关联对象";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label()
        {
            // "硬件流量控制" labels the hardware flow control option for serial devices.
            return "硬件流量控制";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DELETE_ALL_title()
        {
            // "删除全部" ("delete all") is a fixed title with no count argument.
            return "删除全部";
        }
    }
}
