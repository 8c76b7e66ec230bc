using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Editor;

/// <inheritdoc />
internal class BuildInspectorPrompt : IBuildInspectorPrompt
{
    /// <inheritdoc />
    public bool ConfirmRemoveTextScrolling() =>
        MessageDialogService.ShowDialog(
            string.Empty,
            LocalizedStrings.Get("TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message") + "\r\n\r\n" + LocalizedStrings.Get("TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info"),
            DefaultButtons.Yes | DefaultButtons.No,
            DefaultButtons.No
        ) == DefaultButtons.Yes;

    /// <inheritdoc />
    public bool ConfirmRemoveTextFill() =>
        MessageDialogService.ShowDialog(
            string.Empty,
            LocalizedStrings.Get("TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message") + "\r\n\r\n" +
            LocalizedStrings.Get("TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info"),
            DefaultButtons.Yes | DefaultButtons.No,
            DefaultButtons.No
        ) == DefaultButtons.Yes;
}
