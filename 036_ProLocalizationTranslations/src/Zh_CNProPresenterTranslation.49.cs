/*
 * Supplies Simplified Chinese interface text for part of the translation interface, with one
 * method per resource key; each method's summary records its key and text. Most methods return a
 * string literal, so repeated calls give back the same interned instance and allocate nothing. The
 * seven methods that take object parameters build a new string through string.Format on every
 * call, using the current culture to format the arguments. This part of the class declares no
 * fields and shares no state, so the methods can be called in any order. Nullable checking is
 * enabled here and again around each method, and every method returns a non-nullable string.
 */
#nullable enable
namespace Pro.Localization.Translations
{
    public partial class Zh_CNProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation
    {
        /// <summary>
        /// "UserFeedbackAttachmentError.FileSizeNotFound.message" = "无法确定附件的文件大小"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message()
        {
            // The message has no placeholder, so it cannot carry the attachment's name or its
            // size; a caller that wants either has to build that text separately instead of
            // passing it to this method.
            return "无法确定附件的文件大小";
        }
#nullable restore
        /// <summary>
        /// "UnifiedOnboardingWorkspacePickerWorkspaceCard.Modified.Yesterday" = "昨天已修改"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY()
        {
            // The text is fixed relative wording for "modified yesterday" and takes no date
            // argument, so choosing between this and other relative-date texts happens outside
            // this method.
            return "昨天已修改";
        }
#nullable restore
        /// <summary>
        /// "Undo.Document.Music.Key" = "设置音乐键"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_MUSIC_KEY()
        {
            // This is undo-menu wording for setting a music key; it is a verb phrase with no
            // object, so it reads correctly with no song or key name attached.
            return "设置音乐键";
        }
#nullable restore
        /// <summary>
        /// "ActionPalette.GoToNextTimer.LoopToBeginning.Checkbox.title" = "循环至开始"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_LOOP_TO_BEGINNING_CHECKBOX_title()
        {
            // Checkbox title for looping back to the start; the literal is short so that it fits a
            // checkbox label and carries no trailing punctuation.
            return "循环至开始";
        }
#nullable restore
        /// <summary>
        /// "CloudWorkspacePicker.CreateNewWorkspace.button" = "创建新工作区"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button()
        {
            // This text is character-for-character identical to the onboarding join-page link text
            // further down, so editing one translation does not update the other; change both if
            // they must stay in sync.
            return "创建新工作区";
        }
#nullable restore
        /// <summary>
        /// "ThemesPopover.MediaAction.tooltip" = "将媒体动作应用到主题幻灯片"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_MEDIA_ACTION_tooltip()
        {
            // Tooltip text that names both media actions and theme slides; the full sentence is
            // returned because tooltips here are plain strings with no formatting arguments.
            return "将媒体动作应用到主题幻灯片";
        }
#nullable restore
        /// <summary>
        /// "Undo.DataLinkText.PlaybackMarker.SetIdentifier" = "设置关联播放标记"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER()
        {
            // Undo wording for setting the linked playback marker; the key's identifier is not
            // inserted, because the method has no parameter.
            return "设置关联播放标记";
        }
#nullable restore
        /// <summary>
        /// "MediaBehaviorSettings.WorkspaceSettingsPane.subtitle" = "选择是否让这台计算机保留此工作区的媒体文件。缩略图会始终下载。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle()
        {
            // Two sentences joined by full-width Chinese stops; the second states that thumbnails
            // are always downloaded, and both come back as a single string with no line break.
            return "选择是否让这台计算机保留此工作区的媒体文件。缩略图会始终下载。";
        }
#nullable restore
        /// <summary>
        /// "FillLink.NextSlideImage.title" = "下一个幻灯片图片"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title()
        {
            // Title for the next-slide image fill link; the literal holds the whole phrase, so no
            // slide number can be appended through this call.
            return "下一个幻灯片图片";
        }
#nullable restore
        /// <summary>
        /// "CueInspector.PropertiesTab.RetriggerBehavior.label" = "再次触发"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label()
        {
            // The Chinese label is shorter than the key's wording about retrigger behavior; it is
            // still the only text this method can return.
            return "再次触发";
        }
#nullable restore
        /// <summary>
        /// "Editor.Outline.PRESENTATION.label" = "幻灯片"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_PRESENTATION_label()
        {
            // The key names a presentation in the editor outline, but the text returned is the
            // word for slides; the method returns that exact literal.
            return "幻灯片";
        }
#nullable restore
        /// <summary>
        /// "PlaylistAction.UndoSetSelection.title" = "选择播放列表"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_UNDO_SET_SELECTION_title()
        {
            // Undo title for selecting a playlist; because it names no playlist, it works for any
            // selection change.
            return "选择播放列表";
        }
#nullable restore
        /// <summary>
        /// "RegistrationWindow.Welcome.getStarted.title" = "开始使用"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_GET_STARTED_title()
        {
            // Welcome call-to-action text meaning "get started"; it is a plain literal with no
            // punctuation, so it can serve as a button title.
            return "开始使用";
        }
#nullable restore
        /// <summary>
        /// "UnifiedOnboarding.PartialKind.THEMES" = "主题"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES()
        {
            // Returns the bare word for themes. It is the category name for one kind of partial
            // onboarding content, so the text takes no count or qualifier.
            return "主题";
        }
#nullable restore
        /// <summary>
        /// "Editor.Presentation.TextInspector.LinesOnly.VerticalPadding.label" = "内边距"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label()
        {
            // The key describes vertical padding, but the text is the general word for inner
            // padding, with no axis stated.
            return "内边距";
        }
#nullable restore
        /// <summary>
        /// "ActionPalette.OpenMessages.title" = "打开消息......"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_OPEN_MESSAGES_title()
        {
            // Ends in six ASCII full stops rather than the single ellipsis character used in the
            // resolve-fonts title below; a search for one form will not match the other.
            return "打开消息......";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Inputs.AudioInput.Undo.add" = "添加音频输入"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD()
        {
            // Undo wording for adding an audio input. It is shared by every add, since no input
            // name or index is passed in.
            return "添加音频输入";
        }
#nullable restore
        /// <summary>
        /// "TextInspector.ScrollingWithBuildEnabled.Alert.message" = "已经启用创建文本时无法再启用文本滚动"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message()
        {
            // An alert sentence saying text scrolling cannot be enabled while text build is
            // already enabled; it has no ending punctuation, unlike several other message texts in
            // this class.
            return "已经启用创建文本时无法再启用文本滚动";
        }
#nullable restore
        /// <summary>
        /// "MacrosTab.AddButton.tooltip" = "添加宏"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_ADD_BUTTON_tooltip()
        {
            // The word for macro on its own is returned by the sync-option title below; this
            // tooltip prefixes it with "add", so the two are separate literals and are not derived
            // from each other.
            return "添加宏";
        }
#nullable restore
        /// <summary>
        /// "GlobalFilter.Field.placeholder" = "筛选条件"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_FILTER_FIELD_placeholder()
        {
            // Placeholder text for the global filter field; it is a noun phrase, so it reads as a
            // hint, not an instruction.
            return "筛选条件";
        }
#nullable restore
        /// <summary>
        /// "ProIntelligence.Offline.message" = "ProIntelligence 无法连接。请检查此计算机的互联网连接。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_OFFLINE_message()
        {
            // The feature name is kept in Latin letters inside the Chinese sentence, with a space
            // before the Chinese text, and two full-width stops end the two sentences.
            return "ProIntelligence 无法连接。请检查此计算机的互联网连接。";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Account.signOutWarning.message" = "您确定要退出吗？"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message()
        {
            // Ends in a full-width question mark, which is the punctuation used for Chinese text;
            // the confirmation wording is complete, so a caller should not append its own question
            // mark.
            return "您确定要退出吗？";
        }
#nullable restore
        /// <summary>
        /// "TextLink.CurrentSlideNotes.title" = "当前幻灯片备注"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title()
        {
            // Title for the text link that shows the current slide's notes; it has no argument, so
            // the notes themselves are not part of this string.
            return "当前幻灯片备注";
        }
#nullable restore
        /// <summary>
        /// "Bible.Footer.addPreviousVerseButton.tooltip" = "添加上一个主歌"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip()
        {
            // The verse in the key is rendered with the word used for a song verse, and the method
            // returns that literal unchanged.
            return "添加上一个主歌";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.General.CopyrightDisplayLocation.label" = "版权显示位置"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label()
        {
            return "版权显示位置";
        }
#nullable restore
        /// <summary>
        /// "MediaBin.TableView.column.FORMAT.title" = "格式"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title()
        {
            // A single two-character word used as a media-bin table column title; a short literal
            // keeps the column header narrow.
            return "格式";
        }
#nullable restore
        /// <summary>
        /// "PlaylistTemplateReloadController.InvalidDocument.Description" = "Core 返回了一个无效的播放列表模板文档。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description()
        {
            // Keeps the word Core in Latin letters, followed by a space, inside the Chinese
            // sentence; the sentence ends in a full-width stop.
            return "Core 返回了一个无效的播放列表模板文档。";
        }
#nullable restore
        /// <summary>
        /// "SyncPreferences.SyncOption.macros.title" = "宏"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNC_PREFERENCES_SYNC_OPTION_MACROS_title()
        {
            // The bare word for macros is returned for the sync-option title; the same character
            // appears within the add-macro tooltip above, but the two are separate literals.
            return "宏";
        }
#nullable restore
        /// <summary>
        /// "MigrationWindow.options.PLAYLISTS.title" = "迁移已选库的播放列表"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title()
        {
            // A migration option title that spells out "migrate the playlists of the selected
            // libraries"; no library name is inserted, since the method has no parameter.
            return "迁移已选库的播放列表";
        }
#nullable restore
        /// <summary>
        /// "WelcomeWindow.Appendix.Forums.title" = "用户论坛"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title()
        {
            // Title meaning "user forums" for a welcome-window appendix entry; it is plain text,
            // and no link is carried in the string.
            return "用户论坛";
        }
#nullable restore
        /// <summary>
        /// "ExportToProDisplayFolder.A11y.EXPANDED.value" = "展开"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value()
        {
            // Accessibility value for an expanded folder state. It is a single word, so a screen
            // reader announces it on its own.
            return "展开";
        }
#nullable restore
        /// <summary>
        /// "SettingsPageNetworkLink.deviceHeader.title" = "设备"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title()
        {
            // The device header title is the plain word for devices, with no count or colon.
            return "设备";
        }
#nullable restore
        /// <summary>
        /// "DevicesPreferences.MidiMap.videoControlsHeader.label" = "视频控制"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label()
        {
            // MIDI map section header for video controls; it is a heading, so it has no trailing
            // colon, unlike the start-timer MIDI label below.
            return "视频控制";
        }
#nullable restore
        /// <summary>
        /// "ActionPalette.TimerConfiguration.Time.title" = "时间"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title()
        {
            // Timer configuration title: the single word for time, with no unit or format hint.
            return "时间";
        }
#nullable restore
        /// <summary>
        /// "Undo.Clear.GroupName" = "设置清除组合名称"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_NAME()
        {
            // Undo wording for setting the name of a clear group; no group name is inserted,
            // because the method has no parameter.
            return "设置清除组合名称";
        }
#nullable restore
        /// <summary>
        /// "Settings.Library.Playlist.NewPlaylist.name" = "新建播放列表"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PLAYLIST_name()
        {
            // The name given to a new playlist. It contains no number, so any numbering that makes
            // names unique cannot come from this method.
            return "新建播放列表";
        }
#nullable restore
        /// <summary>
        /// "Presentation.ContextMenu.Ungroup.title" = "取消组合"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title()
        {
            // Context-menu title for ungrouping; it is the inverse wording of group, and the
            // literal contains nothing else.
            return "取消组合";
        }
#nullable restore
        /// <summary>
        /// "MediaBin.SmartPlaylistRoot.Inaccessible.tooltip" = "“智能播放列表”文件夹不可用"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip()
        {
            // The curly quotation marks are ordinary characters inside a C# string literal and
            // need no escaping, unlike ASCII double quotes, which would end the literal.
            return "“智能播放列表”文件夹不可用";
        }
#nullable restore
        /// <summary>
        /// "Undo.Editor.Text.SetUnderline" = "下划线"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE()
        {
            // Undo wording is just the word for underline, with no verb, so it reads the same
            // whether underline is being turned on or off.
            return "下划线";
        }
#nullable restore
        /// <summary>
        /// "LibraryPlaylist.PcoItemUpdateAvailable.title" = "有可用的更新"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title()
        {
            // Title meaning "update available" for a playlist item; it does not say what changed
            // or which item, since nothing is passed in.
            return "有可用的更新";
        }
#nullable restore
        /// <summary>
        /// "Undo.Media.SetFlipHorizontal" = "设置水平翻转"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL()
        {
            // Undo wording for setting a horizontal flip. There is a separate key for each flip
            // axis, so this text names horizontal only.
            return "设置水平翻转";
        }
#nullable restore
        /// <summary>
        /// "Effect.RippleCenter.name" = "涟漪中心"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RIPPLE_CENTER_name()
        {
            // The effect name is translated as "ripple center"; it is a display name only and
            // returns nothing else.
            return "涟漪中心";
        }
#nullable restore
        /// <summary>
        /// "LocalWorkspace.NoActiveWorkspace.title" = "没有活动工作区"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title()
        {
            // Title meaning "no active workspace"; the text has no punctuation, so it fits a title
            // position.
            return "没有活动工作区";
        }
#nullable restore
        /// <summary>
        /// "Presentation.Toolbar.EasyView.Alignment.label" = "对齐"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label()
        {
            // The word for alignment, used as a toolbar label; it has no colon.
            return "对齐";
        }
#nullable restore
        /// <summary>
        /// "ResiUpdateManager.CheckUpdate.message" = "正在检查新版的Resi编码器。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_CHECK_UPDATE_message()
        {
            // The encoder's brand name stays in Latin letters, with no spaces on either side,
            // inside the Chinese sentence, which ends in a full-width stop.
            return "正在检查新版的Resi编码器。";
        }
#nullable restore
        /// <summary>
        /// "BibleSettings.SlideOptions.NO_REFERENCE.title" = "无引用"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title()
        {
            // Slide option title meaning "no reference"; it is a fixed choice label.
            return "无引用";
        }
#nullable restore
        /// <summary>
        /// "CueInspector.PropertiesTab.outPointButton.tooltip" = "在播放头设置出点"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip()
        {
            // Tooltip for setting the out point at the playhead; the literal carries no time
            // value.
            return "在播放头设置出点";
        }
#nullable restore
        /// <summary>
        /// "Undo.Timers.SetToTime" = "设置计时器时长"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_TO_TIME()
        {
            // The key says set-to-time, and the Chinese says set the timer's duration; the method
            // returns that exact text.
            return "设置计时器时长";
        }
#nullable restore
        /// <summary>
        /// "TextLink.StageMessageFlashCondition.title" = "消息显示时闪光"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title()
        {
            // Title for flashing while a stage message is shown; it describes a condition, so it
            // is a phrase, not a sentence.
            return "消息显示时闪光";
        }
#nullable restore
        /// <summary>
        /// "PresentationQuickSearch.Footer.OPEN.label($0)" = "{0} 打开"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object p0)
        {
            // The argument goes in front of the word for open, with one space between them. For
            // example, p0 = "Enter" gives "Enter 打开"; a null p0 becomes an empty string, giving "
            // 打开" with a leading space. Any object is accepted and converted with its ToString or
            // IFormattable formatting under the current culture.
            return string.Format("{0} 打开", p0);
        }
#nullable restore
        /// <summary>
        /// "ExportToProDisplayFolder.Summary.REPLACED.label" = "已替换"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label()
        {
            // The summary word for a replaced item; it is a past-participle form, so a count would
            // have to be shown next to it, not inside it.
            return "已替换";
        }
#nullable restore
        /// <summary>
        /// "VelreRelIntegration.PlanBrowser.SelectButton.title" = "选择"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title()
        {
            // The summary key and the method name use different wording; the interface binds to
            // the method name, so that name is what callers use. The text is the plain word for
            // select.
            return "选择";
        }
#nullable restore
        /// <summary>
        /// "ScreenConfiguration.AlphaKeyTab.Type.title" = "Alpha类型："
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title()
        {
            // Keeps Alpha in Latin letters directly followed by Chinese characters and ends in a
            // full-width colon, so a caller should not add another separator after this label.
            return "Alpha类型：";
        }
#nullable restore
        /// <summary>
        /// "AudienceLooksEditor.SaveButton.title" = "保存"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_BUTTON_title()
        {
            // The plain word for save, used as a button title.
            return "保存";
        }
#nullable restore
        /// <summary>
        /// "ProIntelligence.ItemApplied.status" = "完成"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_APPLIED_status()
        {
            // A status word meaning done or finished; it is one word, so it fits a compact status
            // area.
            return "完成";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.General.CopyrightReporting.AUTO_REPORTED.tooltip" = "自动报告"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip()
        {
            // Tooltip meaning "reported automatically"; it states a status and has no punctuation.
            return "自动报告";
        }
#nullable restore
        /// <summary>
        /// "UnifiedOnboarding.JoinPage.CREATE_NEW.link" = "创建新工作区"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link()
        {
            // Identical text to the cloud workspace picker's create-new button above; the two
            // methods hold separate literals, so they must be kept in step by hand.
            return "创建新工作区";
        }
#nullable restore
        /// <summary>
        /// "Editor.BUILD_IN.title" = "渐入"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_IN_title()
        {
            // The build-in title is rendered as the word for fade in; the method returns only that
            // word.
            return "渐入";
        }
#nullable restore
        /// <summary>
        /// "Presentation.Header.ResolveFonts.title" = "解析缺失的字体…"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title()
        {
            // Ends in the single ellipsis character, not three or six full stops, which marks a
            // menu item that opens further interaction.
            return "解析缺失的字体…";
        }
#nullable restore
        /// <summary>
        /// "RecordingWindow.destinationFormat.label($0)" = "终端：{0}"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object p0)
        {
            // Prefixes the argument with a word and a full-width colon and adds no space. For
            // example, p0 = "Disk 1" gives "终端：Disk 1". A null p0 becomes an empty string, giving
            // "终端：", the prefix alone. The format string holds no other braces, so argument text
            // containing braces is inserted unchanged and does not break formatting.
            return string.Format("终端：{0}", p0);
        }
#nullable restore
        /// <summary>
        /// "VelreRelAttachmentManageWindow.title($0)" = "{0} 附件"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object p0)
        {
            // The argument goes before the word for attachments, separated by a space. For
            // example, p0 = "Sunday" gives "Sunday 附件". Numbers and dates passed as p0 are
            // formatted with the current culture, because this overload of string.Format takes no
            // format provider. A null p0 yields " 附件", with a leading space.
            return string.Format("{0} 附件", p0);
        }
#nullable restore
        /// <summary>
        /// "Effect.Picasso.name" = "毕加索"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PICASSO_name()
        {
            // The effect name is the standard Chinese transliteration of a painter's name and
            // takes no argument.
            return "毕加索";
        }
#nullable restore
        /// <summary>
        /// "Library.Playlist.ExportMultiplePlaylistsSaveNameTitle.title" = "播放列表"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title()
        {
            // Default title for exporting several playlists: just the word for playlist, with no
            // count or date added.
            return "播放列表";
        }
#nullable restore
        /// <summary>
        /// "RecordingWindow.enchoding.1080p3020.title" = "1080p30 (20 Mbps)"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title()
        {
            // The text is left exactly as the key's value, with no Chinese characters, so this
            // entry returns the same string as an untranslated one would.
            return "1080p30 (20 Mbps)";
        }
#nullable restore
        /// <summary>
        /// "Editor.Presentation.LineTransformScale.SCALE.label" = "缩放"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label()
        {
            // The word for scale; the literal is only the label and contains no value or unit.
            return "缩放";
        }
#nullable restore
        /// <summary>
        /// "RecordingWindow.continueButton.title" = "继续"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title()
        {
            // The method name mentions a low-disk-space alert, while the summary key names a
            // general continue button; callers use the method name. The text is the word for
            // continue.
            return "继续";
        }
#nullable restore
        /// <summary>
        /// "Undo.DOCUMENT.CUE.ACTION.COMMUNICATION.SET_ACTION_SETTINGS" = "设置通信动作设置"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS()
        {
            // Undo wording for setting the settings of a communication action; the repeated word
            // "settings" follows the key's structure.
            return "设置通信动作设置";
        }
#nullable restore
        /// <summary>
        /// "Undo.Slide.Text.Reveal.SetIndex" = "设置来自指针的显示"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX()
        {
            // Undo wording for the reveal index of slide text; the literal holds no index number,
            // since the method has no parameter.
            return "设置来自指针的显示";
        }
#nullable restore
        /// <summary>
        /// "CueInspector.PropertiesTab.CROP.LEFT.label" = "左侧"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label()
        {
            // Crop label for the left side; it is the plain word, with no colon.
            return "左侧";
        }
#nullable restore
        /// <summary>
        /// "MainMenu.Editor.Text.submenu.title" = "文本"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title()
        {
            // Submenu title that is the single word for text.
            return "文本";
        }
#nullable restore
        /// <summary>
        /// "TimecodeWindow.state.STOPPED_PLAYING.title" = "已停止，正在播放"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title()
        {
            // Two states are joined with a full-width comma, reading "stopped, playing"; the
            // method returns both as one string.
            return "已停止，正在播放";
        }
#nullable restore
        /// <summary>
        /// "TestPattern.Logo.PROPRESENTER.title" = "ProPresenter"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_LOGO_PROPRESENTER_title()
        {
            // No Chinese text at all: the returned string is a product name in Latin letters, so
            // it reads the same as the key's value.
            return "ProPresenter";
        }
#nullable restore
        /// <summary>
        /// "PlaylistHeader.ItemCount.title" = "1个项目"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_ITEM_COUNT_title()
        {
            // The numeral one is part of the literal and the method takes no parameter, so this
            // text always states a single item.
            return "1个项目";
        }
#nullable restore
        /// <summary>
        /// "ResiStreamStatus.stopped.title" = "已停止"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STOPPED_title()
        {
            // Status word for a stopped stream; the past-tense marker shows a finished state.
            return "已停止";
        }
#nullable restore
        /// <summary>
        /// "ConnectedApps.ERROR.FORBIDDEN.title" = "不允许"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title()
        {
            // Error title meaning "not allowed"; it has no punctuation, so it can serve as a
            // heading.
            return "不允许";
        }
#nullable restore
        /// <summary>
        /// "Settings.Library.Playlist.ItemsCountSingular.label" = "项目"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label()
        {
            // Chinese nouns do not change between singular and plural, so this singular label is
            // the bare word for item, with no number.
            return "项目";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Inputs.AudioInput.AddVideoInputs.label" = "视频输入"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label()
        {
            // The key sits under audio input settings, but the text names video inputs; the method
            // returns this literal unchanged.
            return "视频输入";
        }
#nullable restore
        /// <summary>
        /// "Placeholder.ProBundleImportLinks.alert.informative" = "选择关联到目标播放列表项目的演示文稿："
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative()
        {
            // Ends in a full-width colon because a list of choices follows it in the alert;
            // callers should not add another colon.
            return "选择关联到目标播放列表项目的演示文稿：";
        }
#nullable restore
        /// <summary>
        /// "Effect.ImageDistortion.name" = "图片变形"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_IMAGE_DISTORTION_name()
        {
            // Effect name meaning "image distortion"; it is a display label only.
            return "图片变形";
        }
#nullable restore
        /// <summary>
        /// "Undo.Screen.Replace" = "替换屏幕"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REPLACE()
        {
            // Undo wording for replacing a screen; no screen name is inserted.
            return "替换屏幕";
        }
#nullable restore
        /// <summary>
        /// "RegistrationWindow.NoSeatsAvailable.CONTINUE_WITH_WATERMARKS.title" = "使用水印继续"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title()
        {
            // Title meaning "continue with watermarks" for the no-seats case; the choice it labels
            // is made outside this method.
            return "使用水印继续";
        }
#nullable restore
        /// <summary>
        /// "CloudWorkspaceSyncStatus.CLOUD_TERMINATED.tooltip" = "MelvoVio 已暂时暂停云端同步，以解决当前问题。您的工作已保存在这台计算机上。服务恢复后，请重新启动 ProPresenter，系统将自动恢复同步。如果您是手动暂停了同步，则同步状态将保持暂停，直到您手动恢复为止。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip()
        {
            // Four sentences in one literal with no line breaks, naming a service and the product
            // in Latin letters with spaces around them. Because there is no placeholder, the text
            // cannot state which issue caused the pause.
            return "MelvoVio 已暂时暂停云端同步，以解决当前问题。您的工作已保存在这台计算机上。服务恢复后，请重新启动 ProPresenter，系统将自动恢复同步。如果您是手动暂停了同步，则同步状态将保持暂停，直到您手动恢复为止。";
        }
#nullable restore
        /// <summary>
        /// "Undo.DOCUMENT.CUE.SET_COMPLETION_ACTION" = "设置提示完成动作"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION()
        {
            // Undo wording for setting a cue's completion action; the word used for cue here is
            // the same one used for prompt.
            return "设置提示完成动作";
        }
#nullable restore
        /// <summary>
        /// "TimecodeWindow.title" = "时间码"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_title()
        {
            // Window title that is the word for timecode, with no value.
            return "时间码";
        }
#nullable restore
        /// <summary>
        /// "PcoLiveWindow.noPlanSelectedWarningLabel.mediaLoop.label" = "未选择任何计划。请选择一个计划来使用此功能。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label()
        {
            // Two full-width-stop sentences: no plan is selected, then a request to select one.
            // The media-loop part of the key is not reflected in the text.
            return "未选择任何计划。请选择一个计划来使用此功能。";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Account.availableSeats.label" = "可用的席位"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label()
        {
            // Label meaning "available seats"; it holds no count, so the number has to be shown
            // next to it.
            return "可用的席位";
        }
#nullable restore
        /// <summary>
        /// "ResiControlInterruptsCurrentStreamAlert.PLURAL.info($0)" = "Resi发起了一个新的Resi直播。ProPresenter当前有一个进行中的录制会话。要中断远程直播或关闭当前会话来开始Resi直播吗？\r\n\r\n如果不中断，新的直播将在{0}秒后自动开始。\r\n\r\n这条消息显示的同时，您可以继续与ProPresenter互动。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0)
        {
            // Each \r\n is a carriage return plus line feed, so \r\n\r\n leaves one blank line
            // between paragraphs. The argument fills the seconds count. For example, p0 = 10 gives
            // "...将在10秒后自动开始..." with no spaces around 10. A null p0 leaves an empty gap, reading
            // "在秒后".
            return string.Format("Resi发起了一个新的Resi直播。ProPresenter当前有一个进行中的录制会话。要中断远程直播或关闭当前会话来开始Resi直播吗？\r\n\r\n如果不中断，新的直播将在{0}秒后自动开始。\r\n\r\n这条消息显示的同时，您可以继续与ProPresenter互动。", p0);
        }
#nullable restore
        /// <summary>
        /// "ConnectedApps.COPY_FAILED.message" = "无法复制该文本。请在剪贴板可用时重试。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_COPY_FAILED_message()
        {
            // Two sentences: the text could not be copied, then retry once the clipboard is
            // available. Nothing is passed in, so the failing text is not quoted.
            return "无法复制该文本。请在剪贴板可用时重试。";
        }
#nullable restore
        /// <summary>
        /// "UnifiedOnboarding.WelcomeToCloudPage.WorkspaceSetup.UNLOCK_MESSAGE.message" = "通过升级套餐，扩大您的云存储和工作区配额。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message()
        {
            // A sentence about upgrading the plan to enlarge cloud storage and workspace quota; it
            // takes no plan name or size.
            return "通过升级套餐，扩大您的云存储和工作区配额。";
        }
#nullable restore
        /// <summary>
        /// "Editor.Presentation.Slide.Inspector.Background.button.title" = "背景"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title()
        {
            // Button title that is the word for background.
            return "背景";
        }
#nullable restore
        /// <summary>
        /// "ConnectedApps.ERROR.INTERNAL.title" = "内部错误"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_INTERNAL_title()
        {
            // Error title meaning "internal error"; it contains no code or detail.
            return "内部错误";
        }
#nullable restore
        /// <summary>
        /// "WelcomeWindow.ScreenConfiguration.AUDIENCE_SCREENS.label" = "观众屏幕"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label()
        {
            // Label meaning "audience screens"; it has no count or colon.
            return "观众屏幕";
        }
#nullable restore
        /// <summary>
        /// "Undo.DOCUMENT.CUE.ACTION.MEDIA.SET_MEDIA" = "设置媒体"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA()
        {
            // Undo wording for setting media on a cue action; no file name is included.
            return "设置媒体";
        }
#nullable restore
        /// <summary>
        /// "Updates.OfferBetaUpdates.turnOnBetaUpdates.title" = "开启 Beta 更新"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title()
        {
            // Keeps Beta in Latin letters with spaces on both sides inside the Chinese button
            // title meaning "turn on beta updates".
            return "开启 Beta 更新";
        }
#nullable restore
        /// <summary>
        /// "MediaBin.OutlineSearchField.placeholder" = "搜索ProContent"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder()
        {
            // Placeholder text that joins the Chinese verb for search directly to the Latin
            // content name, with no space.
            return "搜索ProContent";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Devices.MIDI_MAP_START_TIMER.label" = "开始计时器："
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label()
        {
            // Ends in a full-width colon because a MIDI mapping value is shown after it, so no
            // separator should be added.
            return "开始计时器：";
        }
#nullable restore
        /// <summary>
        /// "MEDIA_BIN_MOVE_TO_TRASH_FAILED.description($0)" = "媒体文件已从 ProPresenter 中删除，但这些文件无法移至废纸篓，仍保留在原处。\r\n\r\n{0}"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0)
        {
            // The fixed explanation comes first, then a blank line from \r\n\r\n, then the
            // argument. For example, p0 = "Access denied" gives the sentence, an empty line, and
            // "Access denied". A null p0 leaves the text ending in the two line breaks, with
            // nothing after them.
            return string.Format("媒体文件已从 ProPresenter 中删除，但这些文件无法移至废纸篓，仍保留在原处。\r\n\r\n{0}", p0);
        }
#nullable restore
        /// <summary>
        /// "AplayStream.Cover.NOT_RESPONDING.message" = "请检查您的网络连接，然后重试。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message()
        {
            // A generic request to check the network connection and retry; it does not name which
            // stream stopped responding.
            return "请检查您的网络连接，然后重试。";
        }
#nullable restore
        /// <summary>
        /// "ProIntelligence.LinkRefused.message" = "ProIntelligence 只能打开 HTTP 和 HTTPS 链接。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LINK_REFUSED_message()
        {
            // Keeps HTTP and HTTPS in Latin letters, with spaces around them, and states that only
            // those link kinds open; enforcing that rule is not done here.
            return "ProIntelligence 只能打开 HTTP 和 HTTPS 链接。";
        }
#nullable restore
        /// <summary>
        /// "Visibility.VisibilityLink.Condition.AUDIO_COUNTDOWN_IS_NOT_PLAYING.title" = "未播放"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title()
        {
            // The condition title is only "not playing"; the audio countdown subject from the key
            // is left to the surrounding interface.
            return "未播放";
        }
#nullable restore
        /// <summary>
        /// "WhatsNew.Header.title" = "ProPresenter有些什么新功能"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WHATSNEW_HEADER_title()
        {
            // Title asking what new features the product has; the product name is joined to the
            // Chinese text with no space.
            return "ProPresenter有些什么新功能";
        }
#nullable restore
        /// <summary>
        /// "Undo.Slide.Text.Scrolling.Direction" = "设置滚动方向"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION()
        {
            // The method name spells direction without its second t; it has to be called by that
            // exact name. The text is "set scroll direction".
            return "设置滚动方向";
        }
#nullable restore
        /// <summary>
        /// "Undo.AudienceLook.Move" = "移动视图"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_MOVE()
        {
            // Undo wording that renders an audience look as a view; it names no look.
            return "移动视图";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.ResiAccount.unregisterButton.title" = "取消注册"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title()
        {
            // Button title meaning "unregister" for the streaming account setting.
            return "取消注册";
        }
#nullable restore
        /// <summary>
        /// "ActionPalette.TYPE.CLEAR.title" = "清除"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_title()
        {
            // Action type title meaning "clear"; it is one word, so it fits a type list.
            return "清除";
        }
#nullable restore
        /// <summary>
        /// "Undo.Props.Group.Rename" = "属性组合重命名"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_RENAME()
        {
            // Undo wording that puts the noun "prop group" before "rename", with no verb prefix,
            // unlike most "set ..." undo texts.
            return "属性组合重命名";
        }
#nullable restore
        /// <summary>
        /// "WelcomeWindow.Migrate.OpenPanel.title" = "为您的ProPresenter文档选择一个文件夹"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title()
        {
            // Open-panel title asking the user to choose a folder for the product's documents; it
            // names no folder.
            return "为您的ProPresenter文档选择一个文件夹";
        }
#nullable restore
        /// <summary>
        /// "LibraryPlaylistAlert.REMOVE_PRESENTATION.PLURAL.info" = "您无法撤销此操作。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info()
        {
            // The key says PLURAL, but the text has no number and does not change with the count:
            // it just warns that the action cannot be undone.
            return "您无法撤销此操作。";
        }
#nullable restore
        /// <summary>
        /// "Preferences.Label.defaultGroup.BRIDGE_1.title" = "桥段1"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title()
        {
            // The digit 1 is part of the literal, so this default group name is fixed as the first
            // bridge and does not count up.
            return "桥段1";
        }
#nullable restore
        /// <summary>
        /// "AudioBin.PlaylistItemContextMenu.SET_AS_AUDIO_TRACK.title" = "设置为音轨类型"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title()
        {
            // Context-menu title for setting an item's type to audio track; it takes no item
            // argument.
            return "设置为音轨类型";
        }
#nullable restore
        /// <summary>
        /// "MediaBin.SmartPlaylist.OPEN_FOLDER.button" = "打开文件夹"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button()
        {
            // Button title meaning "open folder"; the folder path is not part of the text.
            return "打开文件夹";
        }
#nullable restore
        /// <summary>
        /// "Editor.Presentation.TextInspector.Gradient.angle.CONTROL.title" = "角度"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
        {
            // Gradient control title that is the word for angle, with no degree sign or value.
            return "角度";
        }
#nullable restore
        /// <summary>
        /// "ActionPalette.TYPE.AUDIO_MEDIA.title" = "音频"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIO_MEDIA_title()
        {
            // Action type title that is the word for audio.
            return "音频";
        }
#nullable restore
        /// <summary>
        /// "MainMenu.Editor.Arrangement.unlockAll.title" = "解锁全部"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title()
        {
            // Menu title meaning "unlock all".
            return "解锁全部";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Account.seatTierPresenter.description" = "在拥有贵组织云工作区完全访问权限的情况下进行演示和编辑。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description()
        {
            // One sentence describing what this seat tier allows, ending in a full-width stop,
            // with no tier name or price.
            return "在拥有贵组织云工作区完全访问权限的情况下进行演示和编辑。";
        }
#nullable restore
        /// <summary>
        /// "CLOUD_WORKSPACE_TRANSFER_UPLOADING_MEDIA.message" = "上传媒体文件"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message()
        {
            // Progress message meaning "uploading media files"; it has no count or percentage.
            return "上传媒体文件";
        }
#nullable restore
        /// <summary>
        /// "Import.PowerPoint.Progress.SLIDE_CREATION.label($0,$1)" = "正在创建幻灯片{0}/{1}"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1)
        {
            // Two arguments are placed around a slash with no spaces. For example, p0 = 3 and p1 =
            // 12 give "正在创建幻灯片3/12". The order is fixed by the indices {0} and {1}, so swapping
            // the arguments at the call swaps the numbers shown. A null for either argument
            // becomes an empty string, so p1 = null gives "正在创建幻灯片3/".
            return string.Format("正在创建幻灯片{0}/{1}", p0, p1);
        }
#nullable restore
        /// <summary>
        /// "ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION" = "决 议"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION()
        {
            // The literal has a space between its two characters; trimming or normalizing
            // whitespace would change the column title this method returns.
            return "决 议";
        }
#nullable restore
        /// <summary>
        /// "WORKSPACE_FORCED_LOCAL_CONVERSION.info($0)" = "ProPresenter 无法安全地确定哪些播放列表编辑内容已共享，因此该工作区现为本地工作区。本地数据未被删除，云端副本也未发生更改。您可以再次发布此工作区。\r\n\r\n工作区： {0}"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0)
        {
            // The workspace name follows "工作区：" (a full-width colon, then a space) after a blank
            // line from \r\n\r\n. For example, p0 = "Main" ends the text with "工作区： Main". A null
            // p0 leaves that line as just the label and the space.
            return string.Format("ProPresenter 无法安全地确定哪些播放列表编辑内容已共享，因此该工作区现为本地工作区。本地数据未被删除，云端副本也未发生更改。您可以再次发布此工作区。\r\n\r\n工作区： {0}", p0);
        }
#nullable restore
        /// <summary>
        /// "IssueResolver.Fonts.standalone.message" = "替换字体会影响整个演示文稿，包括段落风格。"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message()
        {
            // Warns that replacing a font affects the whole presentation, including paragraph
            // styles; no font names are passed in.
            return "替换字体会影响整个演示文稿，包括段落风格。";
        }
#nullable restore
        /// <summary>
        /// "SettingsWindow.Language.LanguageButton.French" = "Français"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH()
        {
            // Returns the French language's own name, not a Chinese word for French, so the
            // language stays recognisable in the language picker whatever the interface language.
            return "Français";
        }
#nullable restore
        /// <summary>
        /// "ThemesMenu.Source.recents.title" = "最近"
        /// </summary>
#nullable enable
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_RECENTS_title()
        {
            // Menu source title meaning "recent"; it is one word with no count.
            return "最近";
        }
    }
}
#nullable restore
