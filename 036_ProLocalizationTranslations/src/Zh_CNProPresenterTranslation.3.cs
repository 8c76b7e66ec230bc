using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// 新建占位符输出
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title() => 
        "新建占位符输出";

    /// <summary>
    /// S
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title() => 
        "S";

    /// <summary>
    /// 填充
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FILL_title() => 
        "填充";

    /// <summary>
    /// 无
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title() => 
        "无";

    /// <summary>
    /// 720p30 (10 Mbps)
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3010_title() => 
        "720p30 (10 Mbps)";

    /// <summary>
    /// 您当前运行的是测试版，但“测试版更新”功能已关闭，因此 ProPresenter 不会在下一版测试版发布时通知您。开启该功能后，新版本一经发布，您将立即收到通知。
    /// 
    /// 您可随时在“设置”>“更新”中更改此设置。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_info() => 
        "您当前运行的是测试版，但“测试版更新”功能已关闭，因此 ProPresenter 不会在下一版测试版发布时通知您。开启该功能后，新版本一经发布，您将立即收到通知。\r\n\r\n您可随时在“设置”>“更新”中更改此设置。";

    /// <summary>
    /// 设置媒体填充
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL() => 
        "设置媒体填充";

    /// <summary>
    /// 导入库
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label() => 
        "导入库";

    /// <summary>
    /// 网络名称
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt() => 
        "网络名称";

    /// <summary>
    /// 混合网格
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_title() => 
        "混合网格";

    /// <summary>
    /// 属性
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PROPS_label() => 
        "属性";

    /// <summary>
    /// 未配置输入
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title() => 
        "未配置输入";

    /// <summary>
    /// 混合：
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label() => 
        "混合：";

    /// <summary>
    /// 云
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_CLOUD_title() => 
        "云";

    /// <summary>
    /// 自动填充
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title() => 
        "自动填充";

    /// <summary>
    /// 反馈未提交。请更正错误。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_NOT_SUBMITTED_label() => 
        "反馈未提交。请更正错误。";

    /// <summary>
    /// 库
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_title() => 
        "库";

    /// <summary>
    /// 设置作者
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_AUTHOR() => 
        "设置作者";

    /// <summary>
    /// 要使用 RTMP 或 HLS 流媒体，必须安装 H.264 或 H.265 编解码器。如果安装编解码器时遇到问题，请联系技术支持。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message() => 
        "要使用 RTMP 或 HLS 流媒体，必须安装 H.264 或 H.265 编解码器。如果安装编解码器时遇到问题，请联系技术支持。";

    /// <summary>
    /// SDI &amp; NDI
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title() => 
        "SDI & NDI";

    /// <summary>
    /// 清除
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CLEAR_label() => 
        "清除";

    /// <summary>
    /// 日历
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_MENU_title() => 
        "日历";

    /// <summary>
    /// 文件名不能以空格或句点结尾。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message() => 
        "文件名不能以空格或句点结尾。";

    /// <summary>
    /// 设置录制文本类型
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE() => 
        "设置录制文本类型";

    /// <summary>
    /// 修改器 "{0}" 留给替换
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0) => 
        string.Format(
        #nullable enable
            "修改器 \"{0}\" 留给替换"
        #nullable restore
            , p0);

    /// <summary>
    /// 下载上一个版本
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title() => 
        "下载上一个版本";

    /// <summary>
    /// 云端转换完成后，未受管理的媒体文件会被复制到工作区中，作为受管理的媒体文件保存，因此即使修改了原始文件路径，这些文件也不会丢失。请在复制完成前保留原始文件原位；任何无法复制的文件都会与无法传输的媒体文件一同列出。这可能会影响所需的云存储层级——如果确实如此，我们将自动为您升级至相应的套餐。在产生费用之前，我们始终会提前通知您。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message() => 
        "云端转换完成后，未受管理的媒体文件会被复制到工作区中，作为受管理的媒体文件保存，因此即使修改了原始文件路径，这些文件也不会丢失。请在复制完成前保留原始文件原位；任何无法复制的文件都会与无法传输的媒体文件一同列出。这可能会影响所需的云存储层级——如果确实如此，我们将自动为您升级至相应的套餐。在产生费用之前，我们始终会提前通知您。";

    /// <summary>
    /// 动作
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label() => 
        "动作";

    /// <summary>
    /// 背景
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title() => 
        "背景";

    /// <summary>
    /// 用咖啡贿赂媒体垃圾桶…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_11() => 
        "用咖啡贿赂媒体垃圾桶…";

    /// <summary>
    /// 替换特效
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REPLACE() => 
        "替换特效";

    /// <summary>
    /// 无法导入旧版工作区。源文件夹未发生更改。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message() => 
        "无法导入旧版工作区。源文件夹未发生更改。";

    /// <summary>
    /// 根据我们的[Privacy Policy]({0})和[Terms of Service]({1})，Brightfield Studio会使用用户和系统数据来了解您的反馈并改进我们的服务。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1) => 
        string.Format(
        #nullable enable
            "根据我们的[Privacy Policy]({0})和[Terms of Service]({1})，Brightfield Studio会使用用户和系统数据来了解您的反馈并改进我们的服务。"
        #nullable restore
            , p0, p1);

    /// <summary>
    /// 停止检查
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOP_CHECK_title() => 
        "停止检查";

    /// <summary>
    /// Mbps
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_MBPS_label() => 
        "Mbps";

    /// <summary>
    /// 未找到Resi编码器
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND() => 
        "未找到Resi编码器";

    /// <summary>
    /// 预览文本...
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title() => 
        "预览文本...";

    /// <summary>
    /// 无法保存图片幻灯片元素至：{0}
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0) => 
        string.Format(
        #nullable enable
            "无法保存图片幻灯片元素至：{0}"
        #nullable restore
            , p0);

    /// <summary>
    /// 斜体
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title() => 
        "斜体";

    /// <summary>
    /// 移动提示
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_MOVE_plural() => 
        "移动提示";

    /// <summary>
    /// 贴纸
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_title() => 
        "贴纸";

    /// <summary>
    /// 正在验证编码器设置...
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title() => 
        "正在验证编码器设置...";

    /// <summary>
    /// 设置音频倒计时格式
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT() => 
        "设置音频倒计时格式";

    /// <summary>
    /// 自定义尺寸…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title() => 
        "自定义尺寸…";

    /// <summary>
    /// 正在更改重复的事件
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title() => 
        "正在更改重复的事件";

    /// <summary>
    /// 数字像素
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIGITAL_PIXELS_name() => 
        "数字像素";

    /// <summary>
    /// 导入失败
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label() => 
        "导入失败";

    /// <summary>
    /// 退出
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button() => 
        "退出";

    /// <summary>
    /// 演示文稿
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PRESENTATION_label() => 
        "演示文稿";

    /// <summary>
    /// 幻灯片
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SLIDE_label() => 
        "幻灯片";

    /// <summary>
    /// 新建幻灯片
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title() => 
        "新建幻灯片";

    /// <summary>
    /// 移除标记动作
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural() => 
        "移除标记动作";

    /// <summary>
    /// 饱和度
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title() => 
        "饱和度";

    /// <summary>
    /// 仅Art-Net 3
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label() => 
        "仅Art-Net 3";

    /// <summary>
    /// 导入PowerPoint文档需要安装PowerPoint
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info() => 
        "导入PowerPoint文档需要安装PowerPoint";

    /// <summary>
    /// ProPresenter
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name() => 
        "ProPresenter";

    /// <summary>
    /// 添加部署
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD() => 
        "添加部署";

    /// <summary>
    /// 将工作区转换为云端需要网络连接。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description() => 
        "将工作区转换为云端需要网络连接。";

    /// <summary>
    /// 口头语言
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title() => 
        "口头语言";

    /// <summary>
    /// 播放列表
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title() => 
        "播放列表";

    /// <summary>
    /// 播放列表模板
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name() => 
        "播放列表模板";

    /// <summary>
    /// 无法转换为云端
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title() => 
        "无法转换为云端";

    /// <summary>
    /// 启用屏幕背景颜色
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR() => 
        "启用屏幕背景颜色";

    /// <summary>
    /// 添加视频输入
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label() => 
        "添加视频输入";

    /// <summary>
    /// 文本动画
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_TEXT_ANIMATIONS_label() => 
        "文本动画";

    /// <summary>
    /// 时间
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title() => 
        "时间";

    /// <summary>
    /// 设置文本渐变延伸到元素边界
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS() => 
        "设置文本渐变延伸到元素边界";

    /// <summary>
    /// 更新工作区
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message() => 
        "更新工作区";

    /// <summary>
    /// 保持备注格式
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT() => 
        "保持备注格式";

    /// <summary>
    /// 导入文本对象为ProPresenter幻灯片元素
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title() => 
        "导入文本对象为ProPresenter幻灯片元素";

    /// <summary>
    /// 更改宏图标
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_MACRO_ICON_title() => 
        "更改宏图标";

    /// <summary>
    /// 显示对象边缘参考线
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title() => 
        "显示对象边缘参考线";

    /// <summary>
    /// 播放标记时间
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title() => 
        "播放标记时间";

    /// <summary>
    /// 激活码已过期
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message() => 
        "激活码已过期";

    /// <summary>
    /// 设备
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_DEVICE_label() => 
        "设备";

    /// <summary>
    /// 未选中文件
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label() => 
        "未选中文件";

    /// <summary>
    /// 在指针1-255之间开始一个计时器
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description() => 
        "在指针1-255之间开始一个计时器";

    /// <summary>
    /// 不同意
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title() => 
        "不同意";

    /// <summary>
    /// 下载示例内容
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title() => 
        "下载示例内容";

    /// <summary>
    /// 视频比特率：
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label() => 
        "视频比特率：";

    /// <summary>
    /// 您需要使用有效的订阅账号登录，才能将其迁移到云端。您的升级版工作区已准备就绪，您可以随时将其迁移到云端。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message() => 
        "您需要使用有效的订阅账号登录，才能将其迁移到云端。您的升级版工作区已准备就绪，您可以随时将其迁移到云端。";

    /// <summary>
    /// 识别屏幕
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label() => 
        "识别屏幕";

    /// <summary>
    /// 导入
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_title() => 
        "导入";

    /// <summary>
    /// 预览
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title() => 
        "预览";

    /// <summary>
    /// 内部错误
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message() => 
        "内部错误";

    /// <summary>
    /// 对齐
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_title() => 
        "对齐";

    /// <summary>
    /// 舞台
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_STAGE_title() => 
        "舞台";

    /// <summary>
    /// 蒙版名称
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder() => 
        "蒙版名称";

    /// <summary>
    /// 选择这台计算机在媒体文件上传至云端后，应如何处理该工作区的媒体文件。缩略图将始终保留在这台计算机上。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle() => 
        "选择这台计算机在媒体文件上传至云端后，应如何处理该工作区的媒体文件。缩略图将始终保留在这台计算机上。";

    /// <summary>
    /// 测试图案…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title() => 
        "测试图案…";

    /// <summary>
    /// 设置填充链接类型
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_TYPE() => 
        "设置填充链接类型";

    /// <summary>
    /// 水平翻转
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip() => 
        "水平翻转";

    /// <summary>
    /// 编辑幻灯片
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title() => 
        "编辑幻灯片";

    /// <summary>
    /// 中心
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title() => 
        "中心";

    /// <summary>
    /// 正在应用{0}到{1}
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1) => 
        string.Format(
        #nullable enable
            "正在应用{0}到{1}"
        #nullable restore
            , p0, p1);

    /// <summary>
    /// 右对齐
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_RIGHT_title() => 
        "右对齐";

    /// <summary>
    /// 更改刷新率
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE() => 
        "更改刷新率";

    /// <summary>
    /// 设置到当前帧
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title() => 
        "设置到当前帧";

    /// <summary>
    /// 安装插件
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title() => 
        "安装插件";

    /// <summary>
    /// 一年后
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title() => 
        "一年后";

    /// <summary>
    /// 更改Alpha输出
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT() => 
        "更改Alpha输出";

    /// <summary>
    /// 雪
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SNOW_name() => 
        "雪";

    /// <summary>
    /// 灯光位置
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name() => 
        "灯光位置";

    /// <summary>
    /// 创建新工作区…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label() => 
        "创建新工作区…";

    /// <summary>
    /// 清除
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title() => 
        "清除";

    /// <summary>
    /// IP地址{0}无效。请输入有效的IP地址。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0) => 
        string.Format(
        #nullable enable
            "IP地址{0}无效。请输入有效的IP地址。"
        #nullable restore
            , p0);

    /// <summary>
    /// 媒体箱
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label() => 
        "媒体箱";

    /// <summary>
    /// 设置淡出时长
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION() => 
        "设置淡出时长";

    /// <summary>
    /// 插入屏幕预览对象
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip() => 
        "插入屏幕预览对象";

    /// <summary>
    /// 主题：
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_THEME_label() => 
        "主题：";

    /// <summary>
    /// 授权不再有效。请在ProPresenter的设置中登录。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION() => 
        "授权不再有效。请在ProPresenter的设置中登录。";

    /// <summary>
    /// 清除幻灯片图层
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description() => 
        "清除幻灯片图层";

    /// <summary>
    /// 重置一个计时器
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title() => 
        "重置一个计时器";

    /// <summary>
    /// Stalker
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_STALKER_title() => 
        "Stalker";

    /// <summary>
    /// 用户
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_USER_title() => 
        "用户";

    /// <summary>
    /// 圣经
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_TAB_title() => 
        "圣经";

    /// <summary>
    /// 方块擦除
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SQUARE_WIPE_name() => 
        "方块擦除";

    /// <summary>
    /// Direct
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW() => 
        "Direct";

    /// <summary>
    /// 当前幻灯片
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label() => 
        "当前幻灯片";

    /// <summary>
    /// 在下载完成前，工作区或其库发生了变化。请尝试重新下载。
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message() => 
        "在下载完成前，工作区或其库发生了变化。请尝试重新下载。";

    /// <summary>
    /// 媒体播放列表：全部
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS() => 
        "媒体播放列表：全部";

    /// <summary>
    /// 通道{0}
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0) => 
        string.Format(
        #nullable enable
            "通道{0}"
        #nullable restore
            , p0);

    /// <summary>
    /// 按名称匹配
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME() => 
        "按名称匹配";
}
