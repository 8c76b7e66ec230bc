/*
 * Asks the user to confirm turning off a text effect that conflicts with another text setting.
 * Each method shows an untitled OK/Cancel dialog that joins the localized message and its detail
 * with a blank line. OK is the default button, and the result is true only when OK is chosen.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Editor
{
    internal class TextFillInspectorPrompt : ITextFillInspectorPrompt
    {
        /// <summary>
        /// Confirms removal of the text reveal while text cut-out is enabled.
        /// </summary>
        public bool ConfirmRemoveTextReveal()
        {
            return MessageDialogService.ShowDialog<DefaultButtons>(string.Empty,
                            LocalizedStrings.Get("TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message") + "\r\n\r\n" +
                            LocalizedStrings.Get("TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info"), DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.OK) == DefaultButtons.OK;
        }

        /// <summary>
        /// Confirms removal of scrolling while advanced text fill is enabled.
        /// </summary>
        public bool ConfirmRemoveTextScrolling()
        {
            return MessageDialogService.ShowDialog<DefaultButtons>(string.Empty,
                            LocalizedStrings.Get("TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message") + "\r\n\r\n" +
                            LocalizedStrings.Get("TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info"), DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.OK) == DefaultButtons.OK;
        }
    }
}
