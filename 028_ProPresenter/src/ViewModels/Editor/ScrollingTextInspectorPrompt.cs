using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Editor
{
    internal class ScrollingTextInspectorPrompt : IScrollingTextInspectorPrompt
    {
        /// <summary>
        /// True only on OK; otherwise the text builds stay and scrolling stays off.
        /// </summary>
        public bool ConfirmRemoveTextReveal()
        {
            return MessageDialogService.ShowDialog<DefaultButtons>(string.Empty,
                            LocalizedStrings.Get("TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message") + "\r\n\r\n" +
                            LocalizedStrings.Get("TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info"), DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.OK) == DefaultButtons.OK;
        }

        /// <summary>
        /// True only on OK; otherwise the advanced text fill stays and scrolling stays off.
        /// </summary>
        public bool ConfirmRemoveTextFill()
        {
            return MessageDialogService.ShowDialog<DefaultButtons>(string.Empty,
                            LocalizedStrings.Get("TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message") + "\r\n\r\n" +
                            LocalizedStrings.Get("TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info"), DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.OK) == DefaultButtons.OK;
        }
    }
}
