/*
 * Shows a localized confirmation dialog before switching the DirectX beta render mode, and returns
 * the user's answer.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Preferences.Screen
{
    public class ScreensPreferencePrompt : IScreensPreferencePrompt
    {
        public bool ConfirmChangeRenderMode(bool toggle)
        {
            // The toggle picks which description appears under a shared alert title. True shows
            // the enabling text, false the disabling text.
            var contents = toggle
                ? LocalizedStrings.Get("GENERAL_PREFERENCES_DIRECTX_BETA_ENABLE_DESCRIPTION_info")
                : LocalizedStrings.Get("GENERAL_PREFERENCES_DIRECTX_BETA_DISABLE_DESCRIPTION_info");
            return MessageDialogService.ShowSimpleContent(
                LocalizedStrings.Get("GENERAL_PREFERENCES_DIRECTX_BETA_ALERT_message"), contents, true);
        }
    }
}
