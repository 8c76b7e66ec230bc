/*
 * Supplies Simplified Chinese display text for user-interface keys, one method per key. Each
 * method returns a single fixed literal. Methods that take p0 pass it to string.Format, which puts
 * its text where the {0} slot sits. No method reads or writes a field, so there is no shared state
 * and the methods can be called in any order. The class is partial and implements an interface, so
 * this part holds only a slice of the members that interface needs; the rest must come from the
 * other parts for the type to compile.
 */
#nullable enable

using Pro.Localization;

namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute on each method names a tool and its version. Code-analysis
        /// tools commonly treat members marked this way as tool-made and skip or relax their checks
        /// on them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE()
        {
            // The method only returns a literal. C# interns string literals, so every call hands
            // back the same string instance. Callers may compare results by reference or by value
            // and get the same outcome.
            return "设置音频输入设备";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_RECORD_tooltip()
        {
            // Keeps the text to a single short word, since the key marks it as a tooltip; any
            // change here affects only this key.
            return "录制";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_description()
        {
            // Latin terms such as HLS and URL stay untranslated inside the Chinese sentence. This
            // method never calls string.Format, so a brace typed into this text is shown as it is.
            // Writing {0} here would print those three characters and would not be replaced.
            return "直接通过 HLS 流媒体 URL 播放视频或音频，无需下载，也无需管理文件。粘贴链接后，ProPresenter 会立即进行验证，然后像播放其他媒体一样进行播放，无论是直播还是点播。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title()
        {
            // Returns the same text as the serial-parity method further down. The two keys are
            // separate methods, so editing one leaves the other unchanged. Both must be edited if
            // they are to stay alike.
            return "奇数";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_SKIP_FORWARD_15_tooltip()
        {
            // The number 15 is part of the literal rather than a format argument. The shown span
            // can only be changed by editing this text.
            return "向前跳过15秒";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message()
        {
            return "登录以访问云工作区，或将其从该设备中移除。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(object p0)
        {
            // string.Format puts p0's text where {0} sits, with no space before the Chinese. For
            // example, p0 = "ABC" gives "ABC有可用的更新". If p0 is null the slot becomes empty, and the
            // result starts directly with "有可用的更新".
            return string.Format("{0}有可用的更新", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_MOTION_STYLE_name()
        {
            return "风格";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title()
        {
            return "主持人";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_RELEASE_NOTES_label()
        {
            // Ends with a full-width colon "：", so the label reads correctly when a value is
            // placed right after it in the UI.
            return "发布备注：";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip()
        {
            return "停止全部计时器";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET()
        {
            return "设置阴影位移量";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_MOVE_TO_title()
        {
            return "转到";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_15_tooltip()
        {
            // The count 15 is written into the literal, the same as in the skip tooltip above. No
            // argument controls it.
            return "前往15秒";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_PLAYLISTS_HEADER_label()
        {
            return "播放列表";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title()
        {
            return "导入旧版ProPresenter文件夹…";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label()
        {
            return "底部边缘";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_LIST_SEPARATOR_LAST()
        {
            // The leading and trailing spaces are part of the value. Trimming them would fuse "和"
            // onto the words next to it, for example "A和B" instead of "A 和 B" when the separator
            // is placed between two items.
            return " 和 ";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORTING_title()
        {
            return "导入工作区…";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title()
        {
            return "清除媒体";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_RECENTS_label()
        {
            return "最近";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_PAGE_title()
        {
            return "音频";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NAME()
        {
            // Returns the same word as the playlist-name label further down. Each key is its own
            // method and must be changed on its own.
            return "名称";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title()
        {
            return "屏幕外";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SEARCH_PLACEHOLDER_title()
        {
            return "搜索";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info()
        {
            // Ends with the Chinese full stop "。", because the text is a complete sentence and not
            // a short label.
            return "已经有相同名称的预设。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object p0)
        {
            // The long literal is the format string, and p0 is appended after the final full-width
            // colon. For example, p0 = "E42" ends the text with "：E42". Literal braces added to
            // this text would have to be doubled as {{ or }}. A single unmatched brace makes
            // string.Format throw a FormatException.
            return string.Format("MultiTracks目前无法处理请求。如果问题仍然存在，请尝试在ProPresenter的设置中，先退出再重新登录MultiTracks。如果还是不行，请联系ProPresenter支持并提供以下信息：{0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_TIMECODE_STATUS_title()
        {
            return "时间码状态色";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE()
        {
            return "配置计时器动作";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message()
        {
            // The text has two sentences, each closed by "。". It contains no format slot, so it is
            // returned unchanged on every call.
            return "选中的终端组合已从控制台移除。选中一个可用的终端组合可以开始直播。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_LOADING_label()
        {
            return "正在加载主题…";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message()
        {
            // Returns a single status word with no argument, so the status text does not change
            // with any runtime value.
            return "离线的";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
        {
            // Ends with a full-width colon, like the other labels that a value follows.
            return "前往起始：";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title()
        {
            return "安装更新";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_HEADER_title()
        {
            return "舞台";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION()
        {
            return "音频输入说明";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object p0)
        {
            // p0 sits between spaces, so any text it produces reads as a separate token. For
            // example, p0 = "2 GB" gives "打开此工作区需要 2 GB 更多的磁盘空间。…". string.Format renders p0 with
            // its ToString, and formattable values such as numbers use the current culture.
            return string.Format("打开此工作区需要 {0} 更多的磁盘空间。请释放空间，然后重新启动 ProPresenter。", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description()
        {
            return "清除背景图层";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title()
        {
            // Returns the one Latin letter "M" rather than Chinese text, keeping the button
            // caption as short as the literal shows.
            return "M";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message()
        {
            return "保存幻灯片图片时出错";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label()
        {
            return "右侧";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info()
        {
            // The C# escapes \r\n\r\n turn into two carriage-return and line-feed pairs inside the
            // returned text. They sit between the Chinese quotation marks “ and ”. The method
            // makes no call to string.Format, so nothing is substituted there.
            return "与该 ProPresenter 许可证关联的订阅已过期。在续订订阅之前，输出内容上将显示“\r\n\r\n”水印。在您续订之前，云工作区将无法同步。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title()
        {
            // Mixes the Latin word Multicast with Chinese, with no space between them. The literal
            // is returned as written.
            return "Multicast侦听";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE()
        {
            return "设置提示完成类型";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_message(object p0)
        {
            // The argument follows "不支持" with no space between them. For example, p0 = "X" gives
            // "许可证不支持X". A null p0 leaves the sentence ending at "不支持".
            return string.Format("许可证不支持{0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button()
        {
            return "删除工作区";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title()
        {
            // The digit 1 is part of the literal. A second chorus label would need its own key,
            // because no argument is taken here.
            return "副歌1";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PAUSE_tooltip()
        {
            return "暂停";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title()
        {
            // Has the same text as the device-settings parity title near the top of the file. Keep
            // the two in step by hand if they should match.
            return "奇数";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message()
        {
            return "您的工作区是由较早版本创建的。ProPresenter 将在打开前将其转换为新格式——您的演示文稿、播放列表、媒体和设置都会一并保留。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0)
        {
            // p0 follows the full-width colon. For example, p0 = "95%" gives "上传健康度：95%". Whatever
            // p0's ToString returns is inserted unchanged.
            return string.Format("上传健康度：{0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR()
        {
            return "设置标签颜色";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title()
        {
            // The frame rate is a fixed literal with a period as the decimal mark. The current
            // culture never reformats it, because it is not passed through string.Format.
            return "59.94 fps";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0)
        {
            // The % after {0} is plain text. Composite formatting gives % a special meaning only
            // inside a numeric format specifier, and this slot has none. So p0 = 42 gives "转发 ·
            // 42%". A fraction such as 0.42 would show as "0.42%", because the value is printed
            // exactly as given.
            return string.Format("转发 · {0}%", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title()
        {
            return "活跃";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title()
        {
            return "检查器";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CUT_ACTION()
        {
            return "剪切";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION()
        {
            return "设置模糊饱和度";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_90_tooltip()
        {
            // The 90-second span is written into the text. As with the other transport tooltips,
            // changing the span means editing this literal.
            return "前往结尾前的90秒";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title()
        {
            return "复制";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message()
        {
            return "下载媒体";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_CLOSE_PATH_title()
        {
            // Returns the same text as the path-closing undo key further down. The two are
            // independent methods.
            return "闭合路径";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural()
        {
            // The key names a plural form, but the single Chinese phrase returned here serves for
            // any count. The method takes no count argument.
            return "移动显示元素";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message()
        {
            return "正在加入组合...";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_TARGETS()
        {
            return "设置清除组合目标";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P608_title()
        {
            // The resolution and bit rate stay in Latin script, as they are written in the
            // literal.
            return "1080p60 (8 Mbps)";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title()
        {
            return "我对现有的许可证有疑问";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE()
        {
            return "设置背景颜色已启用";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title()
        {
            return "版权报告";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title()
        {
            return "显示翻译";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title()
        {
            return "版权报告";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label()
        {
            return "和弦";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title()
        {
            return "无法进行流媒体播放";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object p0)
        {
            // p0 follows the full-width colon. For example, p0 = "abc" gives "账号：abc". A null p0
            // gives just "账号：".
            return string.Format("账号：{0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label()
        {
            return "视频输入";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title()
        {
            return "清除消息";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0)
        {
            // The argument is placed between spaces inside the sentence. For example, p0 =
            // "file.pro" gives "…无法解析 file.pro 中嵌入的媒体引用。".
            return string.Format("ProPresenter 已导入此文档，但无法解析 {0} 中嵌入的媒体引用。", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description()
        {
            return "请选择导入位置。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_ICON_TYPE()
        {
            return "设置清除组合图标类型";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label()
        {
            // The trailing full-width colon separates this label from the field it introduces.
            return "名称：";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title()
        {
            return "设置转场时长";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED()
        {
            return "设置描边启用";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label()
        {
            return "使用解锁代码注册";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE()
        {
            return "设置阴影样式";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title()
        {
            return "磁盘空间严重不足";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title()
        {
            return "选择";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title()
        {
            return "使用水印继续";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label()
        {
            // Uses a different word from the generic name keys in this file. Each key keeps its
            // own wording.
            return "姓名";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title()
        {
            return "复制属性合集";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM()
        {
            return "设置底部边距";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_RECTANGLE()
        {
            return "矩形";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_PATH_CLOSE()
        {
            // Has the same wording as the editor menu's path-closing title above. Each is returned
            // on its own.
            return "闭合路径";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title()
        {
            return "转场…";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_FONT()
        {
            return "设置字体";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_STAR_OF_BETHLEHEM_name()
        {
            return "伯利恒之星";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title()
        {
            return "总计";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST()
        {
            return "最后一个";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR()
        {
            return "设置描边色";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FORMAT_JPEG_label()
        {
            // The full-width parentheses are part of the literal and are shown as written.
            return "JPEG（带幻灯片背景颜色）";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title()
        {
            return "切换属性";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title()
        {
            return "媒体…";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0)
        {
            // Whatever text p0 produces follows the full-width colon. For example, p0 = "a.txt"
            // gives "…无法导入以下文件：a.txt". No separator is added here if p0 stands for several files.
            return string.Format("ProPresenter无法导入以下文件：{0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title()
        {
            // The surrounding double dashes and spaces are part of the returned value. Removing
            // them changes how the entry appears.
            return "-- 删除 --";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description()
        {
            return "当您在 APlay 中已导入的播放列表发生更改时，该播放列表会在侧边栏中被标记出来。除非您刷新该播放列表，否则不会有任何变化。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title()
        {
            return "无法导入工作区";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0)
        {
            // The \r\n escape ends the first paragraph, so the error text from p0 starts on its
            // own line. For example, p0 = "E1" ends the text with "错误： E1". The space after the
            // colon comes from the literal.
            return string.Format("ProPresenter 无法保存您选择以新工作区开始的设置，因此将不加载任何工作区直接退出。您的工作区保持不变。\r\n错误： {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SKIP_title()
        {
            return "暂时跳过";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0)
        {
            // p0 follows the middle dot and a space. For example, p0 = "10:00" gives "随选 · 10:00".
            return string.Format("随选 · {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title()
        {
            // A complete sentence ending in "。" that is returned without any argument. The name in
            // question is not part of this text.
            return "具有此名称的另一个工作区已存在。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION()
        {
            return "设置描述";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title()
        {
            return "管理工作区…";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
        {
            // Has the same text as the global name key above. Each key returns its own copy of the
            // literal.
            return "名称";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_TOP_CENTER_title()
        {
            return "自顶部";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title()
        {
            return "尺寸";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label()
        {
            return "重排";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label()
        {
            return "无授权版本";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0)
        {
            // p0 is wrapped in Chinese curly quotes, and a space follows the closing quote. For
            // example, p0 = "主日" gives "“主日” 未被保存，因为该名称已被占用". If p0 is null, the quotes are left
            // empty.
            return string.Format("“{0}” 未被保存，因为该名称已被占用", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title()
        {
            return "继续使用本地";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
        {
            return "每份演示文稿都会被放入其到达时正在打开的工作区中，因此这些演示文稿可能会分散在不同的工作区中。未添加任何播放列表。";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button()
        {
            // The "›" mark and the space before it are part of the literal, so the text appears on
            // the button with that arrow.
            return "暂时跳过 ›";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip()
        {
            return "调节幻灯片文本样式";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RULER_BUTTON_tooltip()
        {
            // Returns a single word. As with every method in this file, the value is fixed and can
            // be changed only by editing the literal.
            return "标尺";
        }
    }
}
