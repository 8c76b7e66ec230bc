using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
{
    #region toolbar

    #region EDITOR_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ADD_TEXT_OVERLAY_MODE_title() =>
        "在叠加模式下添加文本";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EXPAND_FIT_TEXT_title() =>
        "展开以适应文本";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_IMAGE_title() =>
        "图片";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SHAPE_title() =>
        "形状";

    #endregion EDITOR_MENU

    #region EDITOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_info() =>
        "想要继续的话，需要有MultiTracks的授权。这可能会兑换订阅配额中的信用值。";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_label() =>
        "开始";

    #endregion EDITOR

    #region EDITOR_PRESENTATION

    #region EDITOR_PRESENTATION_SHAPE_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label() =>
        "尺寸";

    #endregion EDITOR_PRESENTATION_SHAPE_INSPECTOR

    #region EDITOR_PRESENTATION_TEXT_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title() =>
        "文本剪切";

    #endregion EDITOR_PRESENTATION_TEXT_INSPECTOR

    #endregion EDITOR_PRESENTATION

    #region PRESENTATION_TOOLBAR

    #region PRESENTATION_TOOLBAR_EASY_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_TRUNCATE_label() =>
        "截断";

    #endregion PRESENTATION_TOOLBAR_EASY_VIEW

    #endregion PRESENTATION_TOOLBAR

    #region TOOLBAR_EDITOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_PLAYBACK_MARKER_OBJECT_tooltip() =>
        "插入播放标记对象";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MEDIA_label() =>
        "媒体";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SHAPE_label() =>
        "形状";

    #endregion TOOLBAR_EDITOR

    #region TRANSPORT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_20_tooltip() =>
        "前往结尾前的20秒";

    #endregion TRANSPORT
    #endregion toolbar

    #region main menu

    #region aplay

    #region APLAY_PLAYLIST

    #region APLAY_PLAYLIST_BROWSER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_message() =>
        "在 APlay Service Builder 中创建的播放列表将显示在此处。";

    #endregion APLAY_PLAYLIST_BROWSER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_REFRESH_BUTTON_tooltip() =>
        "从 APlay 刷新";

    #endregion APLAY_PLAYLIST
    #endregion aplay

    #region audience look

    #region AUDIENCE_LOOK_PRESENTATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PRESENTATION_label() =>
        "演示文稿";

    #endregion AUDIENCE_LOOK_PRESENTATION
    #endregion audience look

    #region calendar

    #region CALENDAR_VIEW

    #region CALENDAR_VIEW_ALERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_description() =>
        "这将更改全部事件将来的发生。确定要继续吗？";

    #endregion CALENDAR_VIEW_ALERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ENABLED_title() =>
        "日历已启用";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_CAPTURE_PRESETS_title() =>
        "无预设";

    #endregion CALENDAR_VIEW
    #endregion calendar

    #region cloud

    #region CLOUDWORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title() =>
        "24小时";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip() =>
        "对该工作区的编辑和更新未被同步。请登录您的 MelvoVio 账户以恢复同步。";

    #endregion CLOUDWORKSPACE
    #endregion cloud

    #region GLOBAL

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DISMISS() =>
        "关闭";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_HEIGHT() =>
        "高度";

    #region GLOBAL_VIDEO_INPUT_SETUP_BUTTON

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_SETUP_BUTTON_title() =>
        "视频输入设置…";

    #endregion GLOBAL_VIDEO_INPUT_SETUP_BUTTON

    #region GLOBAL_SHAPE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_DOUBLE_ARROW() =>
        "双箭头";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ISOSCELES_TRIANGLE() =>
        "三角形";

    #endregion GLOBAL_SHAPE

    #endregion GLOBAL

    #region mainmenu

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPEECH_START_SPEAKING_title() =>
        "开始朗读";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title() =>
        "默认";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MENU_title() =>
        "视图";

    #region MAIN_MENU_HELP

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(object p0) =>
        $"从{p0}的备份中恢复设置";

    #endregion MAIN_MENU_HELP

    #region MAIN_TOOLBAR

    #region MAIN_TOOLBAR_NOTIFICATIONS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip() =>
        "显示通知";

    #endregion MAIN_TOOLBAR_NOTIFICATIONS

    #endregion MAIN_TOOLBAR

    #endregion mainmenu

    #region media

    #region MEDIA_BEHAVIOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_KEEP_LOCAL_title() =>
        "本地有售";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADED_title() =>
        "已下载";

    #region MEDIA_BEHAVIOR_WORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY() =>
        "媒体仅限云端";

    #endregion MEDIA_BEHAVIOR_WORKSPACE

    #endregion MEDIA_BEHAVIOR

    #region MEDIA_BIN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_title() =>
        "部分媒体文件未被移至“垃圾桶”";

    #region MEDIA_BIN_SMART_PLAYLIST

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_title() =>
        "未找到智能播放列表文件夹";

    #endregion MEDIA_BIN_SMART_PLAYLIST

    #endregion MEDIA_BIN

    #region MEDIA_SAME_NAME

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_KEEP_BOTH_button() =>
        "两者都保留";

    #endregion MEDIA_SAME_NAME
    #endregion media

    #region messages

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_ADD_BUTTON_tooltip() =>
        "添加消息";

    #region MESSAGES_WINDOW

    #region MESSAGES_WINDOW_SYSTEM_CLOCK

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_TIME_title() =>
        "不显示时间";

    #endregion MESSAGES_WINDOW_SYSTEM_CLOCK

    #endregion MESSAGES_WINDOW

    #endregion messages

    #region pco

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_WINDOW_title() =>
        "Planning Center直播";

    #endregion pco

    #region presentation

    #region PRESENTATION_LIBRARY

    #region PRESENTATION_LIBRARY_SUBSCRIPTION

    #region PROCONTENT_PLAYLIST

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_POPULAR_title() =>
        "热门";

    #endregion PROCONTENT_PLAYLIST
    #endregion PRESENTATION_LIBRARY_SUBSCRIPTION
    #endregion PRESENTATION_LIBRARY

    #region PRESENTATION_QUICK_SEARCH_PREVIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_DISABLED_tooltip() =>
        "和弦仅对ChartPro订阅者可用，且需要ProPresenter插件，以及Cloud Pro Plus或更高版本。";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip() =>
        "仅器乐。歌词不可用。";

    #endregion PRESENTATION_QUICK_SEARCH_PREVIEW
    #endregion presentation

    #region prointelligence

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_SCREENS_title() =>
        "屏幕";

    #endregion prointelligence

    #region props

    #region CLEAR_GROUPS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_AUDIO_LAYER_title() =>
        "音乐";

    #endregion CLEAR_GROUPS
    #endregion props

    #region recording

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_info() =>
        "您的磁盘空间不足。要继续录制吗？";

    #region RECORDING_DISK_SPACE_LOW_ALERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BACKUP_BUTTON_title() =>
        "停止保存本地副本";

    #endregion RECORDING_DISK_SPACE_LOW_ALERT
    #endregion recording

    #region registration

    #region REGISTRATION_LEGACY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_GET_STARTED_label() =>
        "开始使用";

    #endregion REGISTRATION_LEGACY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_DOWNGRADED_message() =>
        "西雅特评级下调";

    #endregion registration

    #region screen

    #region SCREEN_CONFIGURATION_SYPHON_ERROR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_EMPTY_NAME_ALERT_title() =>
        "为此输出提供一个唯一的名称。";

    #endregion SCREEN_CONFIGURATION_SYPHON_ERROR
    #endregion screen

    #region service

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_BAD_DATA_message() =>
        "无法处理来自Planning Center的数据";

    #endregion service

    #region settings

    #region SETTINGS_ACCOUNT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title(object p0) =>
        $"激活ProPresenter时遇到问题？[Enter activation code]({p0})。";

    #endregion SETTINGS_ACCOUNT

    #region SETTINGS_AUDIO

    #region SETTINGS_AUDIO_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_INSPECTOR_DEVICE_title() =>
        "设备";

    #endregion SETTINGS_AUDIO_INSPECTOR

    #region SETTINGS_AUDIO_SDI_NDI

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title() =>
        "延迟";

    #endregion SETTINGS_AUDIO_SDI_NDI
    #endregion SETTINGS_AUDIO

    #region SETTINGS_DEVICES

    #region SETTINGS_DEVICES_MIDI_MAP

    #region SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() =>
        "暂停:";

    #endregion SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label() =>
        "全部：";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label() =>
        "音频:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label() =>
        "触发音频：";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MEDIA_label() =>
        "触发媒体：";

    #endregion SETTINGS_DEVICES_MIDI_MAP

    #region SETTINGS_DEVICES_DMX_MAP

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_description() =>
        "视频控制跳转到开始";

    #endregion SETTINGS_DEVICES_DMX_MAP
    #endregion SETTINGS_DEVICES

    #region SETTINGS_GROUPS

    #region SETTINGS_GROUPS_UNDO

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_ADD() =>
        "添加组合";

    #endregion SETTINGS_GROUPS_UNDO
    #endregion SETTINGS_GROUPS

    #region SETTINGS_INPUTS

    #region SETTINGS_INPUTS_AIRCAST_ALERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_PLUGIN_message() =>
        "下载 AirCast 插件时发生错误";

    #endregion SETTINGS_INPUTS_AIRCAST_ALERT

    #region SETTINGS_INPUTS_AUDIO_INPUT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt() =>
        "AirCast 输入";

    #endregion SETTINGS_INPUTS_AUDIO_INPUT

    #region SETTINGS_INPUTS_VIDEO_PREVIEW

    #region SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS

    #region SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title() =>
        "无信号";

    #endregion SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE
    #endregion SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS

    #endregion SETTINGS_INPUTS_VIDEO_PREVIEW
    #endregion SETTINGS_INPUTS

    #region SETTINGS_MEDIA_CLEANUP

    #region SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description() =>
        "从该计算机中删除未在任何演示文稿、播放列表、主题、道具、宏或蒙版中使用的媒体文件，以释放空间。这些媒体文件仍会保留在云端和您的其他计算机上，如果您需要使用，系统会自动重新下载。";

    #region SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title() =>
        "您确定要清理未链接的媒体吗？";

    #endregion SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING
    #endregion SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message() =>
        "此工作区目前尚不支持媒体清理功能。";

    #endregion SETTINGS_MEDIA_CLEANUP

    #region SETTINGS_SCREENS

    #region SETTINGS_SCREENS_BIT_DEPTHS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTHS_8_BIT_title() =>
        "正常(8位)";

    #endregion SETTINGS_SCREENS_BIT_DEPTHS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title() =>
        "显示 Keynote 屏幕";

    #endregion SETTINGS_SCREENS

    #region SETTINGS_UPDATES

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_label() =>
        "最后更新日期";

    #endregion SETTINGS_UPDATES

    #endregion settings

    #region stagedisplay

    #region CUE_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INVALID_ACTIONS_title() =>
        "此提示包含无效的动作";

    #endregion CUE_INSPECTOR
    #endregion stagedisplay

    #region testpattern

    #region TEST_PATTERN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_SCREEN_label() =>
        "屏幕";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_LOGO_NONE_title() =>
        "无";

    #endregion TEST_PATTERN
    #endregion testpattern

    #region themes

    #region THEMES_ALERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_OPERATION_FAILED_message() =>
        "某些主题无法更新。";

    #endregion THEMES_ALERT

    #region THEMES_POPOVER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip() =>
        "将主题幻灯片应用到所选项";

    #endregion THEMES_POPOVER
    #endregion themes

    #region transitions

    #region TRANSITIONS_DIRECTION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_TOP_RIGHT_title() =>
        "自右上部";

    #endregion TRANSITIONS_DIRECTION

    #region telrezo

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DOOR_WIPE_name() =>
        "门形擦除";

    #endregion telrezo
    #endregion transitions

    #region update

    #region UPDATE_CHANNEL_DIALOG

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title() =>
        "下载上一个版本";

    #endregion UPDATE_CHANNEL_DIALOG
    #endregion update

    #region user

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message() =>
        "此附件包含完整的文档数据库，其中包括文档内容和设备本地设置。仅当您希望共享所有这些数据时，才应将其作为附件添加。选择“取消”则不会创建或添加任何附件。";

    #endregion user

    #region workspace

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format(object p0) =>
        $"{p0} 由于无法包含这些文档，因此结果中缺少了它们：";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_title(object p0) =>
        $"《{p0}》的媒体信息已修复";

    #endregion workspace
    #endregion main menu

    #region documentsidebar

    #region DOCUMENT_CUE

    #region UNDO_DOCUMENT_CUE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REPLACE() =>
        "替换提示";

    #region UNDO_DOCUMENT_CUE_ACTION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP() =>
        "设置属性动作";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT() =>
        "设置录制停止显示警报";

    #region UNDO_DOCUMENT_CUE_ACTION_STAGE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET() =>
        "设置幻灯片目标";

    #endregion UNDO_DOCUMENT_CUE_ACTION_STAGE
    #endregion UNDO_DOCUMENT_CUE_ACTION
    #endregion UNDO_DOCUMENT_CUE
    #endregion DOCUMENT_CUE

    #region macro

    #region UNDO_PLAYBACK_MARKER

    #region UNDO_PLAYBACK_MARKER_ACTIONS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural() =>
        "添加标记动作";

    #endregion UNDO_PLAYBACK_MARKER_ACTIONS
    #endregion UNDO_PLAYBACK_MARKER
    #endregion macro

    #region preset

    #region UNDO_PRESET

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_INSERT() =>
        "插入预设";

    #endregion UNDO_PRESET
    #endregion preset

    #region prop

    #region UNDO_PROPS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_SINGLEMODE() =>
        "属性组合单模式设置";

    #endregion UNDO_PROPS
    #endregion prop

    #region propdock

    #region PROP_CONTROL_DECK

    #region PROP_CONTROL_DECK_CONTEXTUAL_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_CUSTOM_title() =>
        "自定义…";

    #endregion PROP_CONTROL_DECK_CONTEXTUAL_MENU
    #endregion PROP_CONTROL_DECK
    #endregion propdock

    #region savetocloud

    #region CLOUD_COMING_SOON

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_SIGN_UP_BUTTON_title() =>
        "注册获取优先体验资格";

    #endregion CLOUD_COMING_SOON
    #endregion savetocloud

    #region screen

    #region UNDO_SCREEN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_BACKGROUND_COLOR() =>
        "设置屏幕背景颜色";

    #region SCREEN_CONFIGURATION

    #region SCREEN_CONFIGURATION_HARDWARE_TAB

    #region SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_title() =>
        "占位符";

    #endregion SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_RESOLUTION_label() =>
        "分辨率：";

    #endregion SCREEN_CONFIGURATION_HARDWARE_TAB
    #endregion SCREEN_CONFIGURATION
    #endregion UNDO_SCREEN
    #endregion screen

    #region text

    #region IMPORT_POWERPOINT_OPTIONS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_SLIDES_AS_IMAGES_title() =>
        "将全部幻灯片导入为JPEG图片";

    #endregion IMPORT_POWERPOINT_OPTIONS
    #endregion text

    #region web

    #region BIBLE_SAVE_PRESENTATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SAVE_PRESENTATION_ERROR_description() =>
        "无法保存《圣经》演示文稿";

    #endregion BIBLE_SAVE_PRESENTATION
    #endregion web

    #region import

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title() =>
        "导出旧版工作区…";

    #region IMPORT_PROGRESS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_IMPORTING_label(object p0) =>
        $"正在导入{p0}";

    #endregion IMPORT_PROGRESS

    #region IMPORT_PREFERENCES

    #region IMPORT_PREFERENCES_MEDIA_IMPORT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title() =>
        "背景";

    #endregion IMPORT_PREFERENCES_MEDIA_IMPORT
    #endregion IMPORT_PREFERENCES
    #endregion import

    #region LEGACY_MIGRATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message() =>
        "您现在处于一个新的、空白的空间中，但那个部分升级过的空间无法被移除。您可以在“管理空间”中将其删除。您之前的空间没有发生任何变化。";

    #region MIGRATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_IMPORT_FAILED_ERROR_description() =>
        "无法迁移之前的安装。其文件未发生更改。";

    #endregion MIGRATION
    #endregion LEGACY_MIGRATION

    #region photo

    #region EXPORT_TO_PRODISPLAY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title() =>
        "导出";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_CONFIRM_BUTTON_title() =>
        "确认";

    #endregion EXPORT_TO_PRODISPLAY
    #endregion photo

    #region problemresolver

    #region ISSUE_RESOLVER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION() =>
        "替换为";

    #endregion ISSUE_RESOLVER
    #endregion problemresolver

    #region text

    #region TEXT_LINK

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title() =>
        "录制状态";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_title() =>
        "播放列表";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SYSTEM_CLOCK_title() =>
        "系统时钟";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TIMECODE_TEXT_title() =>
        "时间码";

    #endregion TEXT_LINK

    #region TEXT_SCROLLER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT() =>
        "设置是否滚动文本";

    #endregion TEXT_SCROLLER
    #endregion text

    #region visibility

    #region UNDO_SLIDE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE() =>
        "设置滚动速度";

    #endregion UNDO_SLIDE

    #region VISIBILITY_LINK

    #region VISIBILITY_LINK_CONDITION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title() =>
        "已完成";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title() =>
        "在运行";

    #endregion VISIBILITY_LINK_CONDITION
    #endregion VISIBILITY_LINK
    #endregion visibility

    #region media

    #region UNDO_DATA_LINK_TEXT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE() =>
        "设置自动换片源";

    #endregion UNDO_DATA_LINK_TEXT
    #endregion media

    #region workspace

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message() =>
        "工作区已导入，但部分项目无法导入：";

    #region EXPORT_ALERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_CREATE_DIRECTORY_info(object p0) =>
        $"无法在{p0}创建一个目录";

    #endregion EXPORT_ALERT

    #region SYNCED_FONTS_REASON

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_UPLOAD_FAILED() =>
        "无法上传。ProPresenter 将继续尝试。";

    #endregion SYNCED_FONTS_REASON
    #endregion workspace

    #region UNDO

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_ADD() =>
        "添加路径";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LABEL_MASTER() =>
        "设置母版标签";

    #region UNDO_EDITOR

    #region UNDO_EDITOR_TEXT

    #region UNDO_EDITOR_TEXT_SHADOW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_TYPE() =>
        "设置阴影类型";

    #endregion UNDO_EDITOR_TEXT_SHADOW

    #region UNDO_EDITOR_TEXT_ALIGNMENT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_LEFT() =>
        "左对齐";

    #endregion UNDO_EDITOR_TEXT_ALIGNMENT
    #endregion UNDO_EDITOR_TEXT
    #endregion UNDO_EDITOR

    #region UNDO_CANVAS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_NOTATION() =>
        "设置和弦符号";

    #endregion UNDO_CANVAS
    #endregion UNDO

    #region UNIFIED_ONBOARDING_PICKER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW() =>
        "刚刚修改过";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STORAGE_REQUIRED_title() =>
        "需要更多存储空间";

    #endregion UNIFIED_ONBOARDING_PICKER

    #region WELCOME_WINDOW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_CUSTOMIZATION_title() =>
        "自定义";

    #endregion WELCOME_WINDOW
    #endregion documentsidebar
}
