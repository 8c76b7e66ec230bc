namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : Pro.Localization.IProPresenterTranslation
    {
        // Editor RALVAVIA Inspector Delete Denied Alert Message
        public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message() => "您无法从CCLI幻灯片中删除最后的CCLI关联项目"; 
        // Stage Tabs Tooltip
        public string Get_STAGE_TAB_tooltip() => "舞台"; 
        // Editor Footer Width Label
        public string Get_EDITOR_FOOTER_WIDTH_label() => "W:"; 
        // Unified Onboarding Picker Title
        public string Get_UNIFIED_ONBOARDING_PICKER_title() => "选择一个工作区"; 
        /// <summary>
        /// 侦听 is the action name for a device that waits for incoming network messages. The shorter
        /// 监听 would also be common, but the other network device texts should use the same word.
        /// </summary>
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title() => "侦听"; 
        // Start Creating Title
        public string Get_WELCOME_WINDOW_START_CREATING_title() => "开始创建"; 
        // Migration Window Media BinTitle
        public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title() => "迁移媒体和音频箱"; 
        // Capture Title
        public string Get_ACTION_TYPE_CAPTURE_title() => "录制"; 
        // Main Toolbar Edit Button Title
        public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip() => "编辑选中的演示文稿"; 
        // Audience Looks Make Live Button Title
        public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title() => "设为上线"; 
        // Playlists
        public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name() => "播放列表"; 
        /// <summary>
        /// The half-width parentheses and space before (UDP) differ from the full-width （） used in
        /// the export name column title. Keep whichever style the surrounding settings page uses so
        /// that protocol labels line up.
        /// </summary>
        public string Get_SETTINGS_DEVICES_NETWORK_UDP_title() => "网络 (UDP)"; 
        // Settings Page Device Cache Output OffMenu Title
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF() => "关闭输出"; 
        /// <summary>
        /// The trailing … is a single ellipsis character, not three dots. The other menu titles in
        /// this file that end with … are written the same way.
        /// </summary>
        public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title() => "添加渐变…"; 
        // ImportErrorDamagedFileInfo
        public string Get_IMPORT_ERROR_DAMAGED_FILE_info() => "该文件可能已损坏，或者可能不是 ProPresenter 文件。"; 
        /// <summary>
        /// This is one entry in a list of dismiss options. 之后 ("after") reads as a choice alongside
        /// the other options, and the time itself is set in a separate control.
        /// </summary>
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title() => "在指定时间之后"; 
        // VDCP supports the VDCP protocol for media playback control specifically over a video switcher.
        public string Get_COMMUNICATION_DEVICE_VDCP_description() => "VDCP允许使用VDCP协议来控制媒体播放，特别是通过视频切换器。"; 
        // Timers Window Timer Configure Duration Title
        public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title() => "时长："; 
        // ActionURLTypeWeb
        public string Get_ACTION_TYPE_WEB_title() => "网络"; 
        // Would like to be notified when the next beta is available?
        public string Get_UPDATES_OFFER_BETA_UPDATES_message() => "想收到下个测试版的通知吗？"; 
        // ProIntelligence Status Cancel Button Title
        public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title() => "取消"; 
        // Last Modified 1 hour ago
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR() => "1小时前已修改"; 
        // Edge Blend Curve Tab Header Title
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label() => "曲线"; 
        // Undo Set Message Action
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE() => "设置消息动作"; 
        // ProContent
        public string Get_MAIN_MENU_VIEW_PROCONTENT_title() => "ProContent"; 
        // Undo Set Shadow Color
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR() => "设置阴影颜色"; 
        // Cancel Button
        public string Get_GLOBAL_CANCEL_BUTTON_title() => "取消"; 
        // Bible Info View Revision Label
        public string Get_BIBLE_INFO_VIEW_REVISION_label() => "修订："; 
        // Settings Input Audio Device Group Box Menu VideoGroup Title
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title() => "视频"; 
        // RALVAVIAColumnCopyright
        public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title() => "版权"; 
        /// <summary>
        /// The URL is inserted at {0} with no space before 编码, which is normal in Chinese running
        /// text. string.Format supplies only one argument here, so a {1} added to the text would
        /// throw a FormatException when the message is shown. Any literal brace must be written
        /// doubled. A null p0 gives an empty slot rather than an error, and a brace inside the URL
        /// itself is printed as is, because only the format text is parsed.
        /// </summary>
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0) => string.Format("为URL {0}编码失败", p0); 
        // SettingsProIntelligenceTitle
        public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title() => "ProIntelligence"; 
        // This content requires an active ProContent subscription.
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message() => "该内容需要已激活的 ProContent订阅。"; 
        // Move
        public string Get_UNDO_CANVAS_ELEMENT_MOVE() => "移动"; 
        // Undo Set Repeat Distance For Scroller
        public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE() => "设置滚动重复距离"; 
        // Undo Rearrange List Macro Collection
        public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title() => "重新排列宏合集"; 
        // Local Editor
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title() => "本地编辑"; 
        /// <summary>
        /// This is a shared label used wherever an enable toggle appears. Changing it affects every
        /// such place, not one page.
        /// </summary>
        public string Get_GLOBAL_ENABLE_title() => "启用"; 
        // Settings Screens Timing Source Menu Disconnected Label
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label() => "(已断开连接)"; 
        // Pixelize
        public string Get_EFFECT_PIXELIZE_name() => "像素化"; 
        // Cue Inspector Info Tab Thumbnail Label
        public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label() => "缩略图"; 
        // Playback Marker Placeholder Name
        public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title() => "播放标记名称"; 
        // Export Themes Table Column Select Header Title
        public string Get_EXPORT_THEMES_SELECT_label() => "选择"; 
        // Settings APlay Marketing Import Description
        public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description() => "导入是单向的，因此您的 APlay 播放列表将完全保持团队创建时的原样。当团队进行修改时，您会在这里看到更新内容，并可自行决定何时将其导入。"; 
        // HelperNeverStartedAlertInfo
        public string Get_HELPER_NEVER_STARTED_ALERT_info() => "macOS 未启动 ProPresenter 用于管理媒体的辅助进程。请重启您的 Mac，或者在“系统设置”>“通用”>“登录项目”中，将 ProPresenter 旁边的开关关闭后再打开，然后点击“重试”。"; 
        // Setings Devices MIDI Map Received Data Field Label
        public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1) => string.Format("最后音符：{0}，强度：{1}", p0, p1); 
        // PCO Plan Browser Refresh Button Title
        public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title() => "刷新"; 
        /// <summary>
        /// This is fixed text with no placeholder, unlike the format-string entries. The caller
        /// cannot pass a count or list into it, so 全部 ("all") is always shown as is. It uses a
        /// full-width colon to match the other labels in this file.
        /// </summary>
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS() => "键盘快捷键：全部"; 
        // InvalidFilenameBlankMessage
        public string Get_INVALID_FILENAME_BLANK_message() => "文件名不能为空。"; 
        // Arrangement Master Title
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title() => "母版"; 
        // TokenNotAcceptedTitle
        public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title() => "代币不被接受"; 
        // ProIntelligenceTitle
        public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title() => "ProIntelligence"; 
        // %@ Permission AlertText
        public string Get_FOLDER_PERMISSION_ALERT_message(object p0) => string.Format("ProPresenter需要访问“{0}”。请确保您有权访问该文件夹以及其中的文件。", p0); 
        // Groups Link Page Create Group Dialog Title
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title() => "创建组合"; 
        // Unlinked Media Clean Up No Files To Delete Message
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message() => "没有可以清理的未关联媒体。"; 
        /// <summary>
        /// The button resets all feature flags at once. 重置到默认 carries no confirmation wording of
        /// its own.
        /// </summary>
        public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS() => "重置到默认"; 
        /// <summary>
        /// This is a generic create button on the network API page. The create-group dialog title
        /// elsewhere uses 创建组合, which is a different key.
        /// </summary>
        public string Get_SETTINGS_NETWORK_API_CREATE_button() => "创建"; 
        // Hide Title
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title() => "隐藏项目"; 
        // Presentation Missing Fonts Badge Tooltip
        public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip() => "演示文稿包含缺失字体"; 
        // Test Pattern White Color Title
        public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title() => "白色"; 
        // Clear Groups Stop Timeline Menu Item Title
        public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title() => "停止时间线"; 
        // Settings Devices DMX Map Clear Audio Title
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title() => "清除音频"; 
        // HAP
        public string Get_RECORDING_WINDOW_CODEC_HAP_title() => "HAP"; 
        // Toggle MultiTracks Lyrics Option Tool Tip
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip() => "歌词可用。"; 
        // Timer MIDI Mapping Stop Label
        public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label() => "停止计时器："; 
        // Shape Web Fill Invalid Url Info
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info() => "请输入有效的URL来设置网络填充"; 
        // Risk ModeLive
        public string Get_PROINTELLIGENCE_RISK_LIVE_title() => "直播"; 
        // Fade
        public string Get_TRANSITIONS_FADE_name() => "渐变"; 
        // Discover visually stunning media to elevate your presentations.
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle() => "探索视觉震撼的媒体资源，提升您的演示效果。"; 
        // Undo Set Crop Inset Top
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() => "设置顶部裁剪嵌入"; 
        // Print Options Playlist Outline Actions Button Title
        public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title() => "大纲视图"; 
        // Devices Preferences MIDI Map Toggle Property Button Label
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() => "开启/关闭属性："; 
        // Hardware Decoding Setting Automatic
        public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title() => "自动"; 
        // Arrangement Quick Play Playlist Selector Bottom New Playlist Menu Item Placeholder Text
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder() => "新建播放列表"; 
        // Visibility
        public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() => "可见性"; 
        // Downloads Popover Hide Popover Menu Title
        public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title() => "隐藏下载"; 
        // Clipboard Unavailable Alert Message
        public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message() => "ProPresenter 无法访问剪贴板。可能有其他程序正在使用它。请重试。"; 
        /// <summary>
        /// The undo step name appears after the platform's Undo/Redo menu prefix. It should
        /// therefore be a short verb phrase without terminal punctuation, like the other UNDO_
        /// entries here.
        /// </summary>
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL() => "设置屏幕黑色等级"; 
        /// <summary>
        /// This is an undo step name, a verb phrase with no full stop, matching the other UNDO_
        /// entries.
        /// </summary>
        public string Get_UNDO_MACRO_ACTIONS_REMOVE() => "移除宏动作"; 
        // Link From Finder Title
        public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() => "从访达关联媒体"; 
        // Could not load playlist template.
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description() => "无法加载播放列表模板。"; 
        // Groups Link Page Group Member Name Column Title
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() => "名称"; 
        // Undo Set Preview Screen
        public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN() => "设置预览屏幕"; 
        // Destination
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title() => "终端"; 
        // Undo Set Time To Remove Message
        public string Get_UNDO_MESSAGES_TIME_TO_REMOVE() => "设置移除的时间点"; 
        // iCloud Item Downloading Info Message
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0) => string.Format("正在从iCloud下载{0}。中止下载将视为文件不存在。", p0); 
        // Could Not Download Content Title
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title() => "无法下载内容"; 
        // Saturation
        public string Get_EFFECT_PARAMETER_SATURATION_name() => "饱和度"; 
        // None
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label() => "无"; 
        // The Workspaces list cannot be moved out of the way.
        public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info() => "ProPresenter 无法将无法读取的工作区列表移开。可能是另一个程序正在占用该列表。请重启计算机，然后再次打开 ProPresenter。"; 
        // Main Menu Help Menu Submit Feedback Title
        public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() => "提交反馈…"; 
        /// <summary>
        /// This is an undo step name. 移动 is also used alone for the canvas element move; 标记 is
        /// added here to tell the two steps apart.
        /// </summary>
        public string Get_UNDO_PLAYBACK_MARKER_MOVE() => "移动标记"; 
        /// <summary>
        /// This is a progress state shown while mapping is running, not the verb for starting it.
        /// The trailing … marks the ongoing action, so a translation should keep the
        /// present-progress form 正在.
        /// </summary>
        public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title() => "正在映射…"; 
        /// <summary>
        /// ProIntelligence stays untranslated here, as it does in the settings page title and
        /// enable toggle in this class. All three should keep the same spelling so the user
        /// recognises the feature.
        /// </summary>
        public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message() => "请在此登录您的账户以使用 ProIntelligence。"; 
        // Condition To Generate User Information For MutliTracks Server Failed.
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION() => "无法生成MultiTracks服务器的用户信息请求。"; 
        // Library Playlist Template Dialog Edit Template Title
        public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() => "播放列表模板"; 
        // Gray Scale Option Title
        public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title() => "灰度"; 
        // These data help our support team understand whatever issues you might have better.
        public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() => "这些数据有助于我们的支持团队更好地了解您可能遇到的任何问题"; 
        /// <summary>
        /// This label must stay identical to the button name quoted as “重试” in the
        /// helper-never-started alert text above. That alert tells the user to click that button,
        /// so changing one without the other sends them looking for a button that does not exist.
        /// </summary>
        public string Get_GLOBAL_RETRY_BUTTON_title() => "重试"; 
        // Automatic Start Option
        public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title() => "自动"; 
        // The transfer has not made progress even after retrying. Check this computer's network connection.
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail() => "即使重新尝试后，传输仍未取得进展。请检查此计算机的网络连接。"; 
        // Import File Could Not Be Unzipped At URLPathError Info
        public string Get_IMPORT_ERROR_UNZIP_info(object p0) => string.Format("解压缩{0}路径下的文件失败", p0); 
        // We believe that you are using a pirated version of ProPresenter.    Please redownload the application from the official website.
        public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() => "我们认为您正在使用盗版ProPresenter。请从官方网站重新下载应用程序。"; 
        // Name format string with UI name
        public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) => string.Format("名称（{0}）", p0); 
        // Undo Add Device
        public string Get_SETTINGS_DEVICE_UNDO_ADD() => "添加设备"; 
        // Search Text Field Placeholder
        public string Get_BIBLE_HEADER_SEARCH_placeholder() => "搜索"; 
        // The password is not required to send commands—only to receive commands from Stage Apps.
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() => "可选"; 
        /// <summary>
        /// API and URL stay in Latin letters because they are technical terms the user also sees in
        /// the address itself. Only the surrounding words would be translated.
        /// </summary>
        public string Get_SETTINGS_NETWORK_API_URL_title() => "API URL"; 
        // DeleteMediaAlertInfo
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info() => "\"删除提示\"仅会从ProPresenter媒体库中移除提示内容。\"移至废纸篓\"操作将导致所有引用该素材的ProPresenter位置出现媒体文件缺失。"; 
        // Line Transform Kind None Title
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title() => "无"; 
        // Bible Info View Version Label
        public string Get_BIBLE_INFO_VIEW_VERSION_label() => "版本："; 
        /// <summary>
        /// This is an undo step name for the RALVAVIA artwork field. 插图 should match whatever label the
        /// RALVAVIA inspector uses for the same field.
        /// </summary>
        public string Get_UNDO_RALVAVIA_SET_ARTWORK() => "设置插图"; 
        // Clear Announcements
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title() => "清除公告"; 
        // Unknown Operation
        public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title() => "未知操作"; 
        // Workspace %@ was edited with a newer version of ProPresenter.\n\nUpdate to continue collaborating, or make a local copy.
        public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) => string.Format("“{0}”是在 ProPresenter 的较新版本中编辑的。\r\n\r\n请更新以继续协作，或制作一份本地副本。", p0); 
        // Save ToDesktopTitle
        public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title() => "桌面"; 
        /// <summary>
        /// This is an effect parameter name shown next to a slider. It should stay short, in line
        /// with 饱和度 and the other parameter names.
        /// </summary>
        public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name() => "颜色脱去"; 
        // Undo Set Completion Target
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET() => "设置提示完成目标"; 
        // Everything remains as is. All media files are saved on this computer (%@).
        public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object p0) => string.Format("一切照旧。所有媒体文件都保存在这台电脑上（{0}）。", p0); 
        // Select Property Collection Button Label
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label() => "选择属性合集："; 
        // This Export will replace an existing presentation in ProDisplay.
        public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message() => "此导出将替换 ProDisplay 中的现有演示文稿。"; 
        // %S is already bound to %S. The new binding won’t take effect until the conflict is resolved.
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object p0, object p1) => string.Format("{0} 已绑定到 {1}。新建绑定只有在冲突解决后才会生效。", p0, p1); 
        /// <summary>
        /// This is a progress label for the sample content download, also ending in the single …
        /// character.
        /// </summary>
        public string Get_SAMPLE_CONTENT_PROGRESS_label() => "下载示例内容…"; 
    }
}
