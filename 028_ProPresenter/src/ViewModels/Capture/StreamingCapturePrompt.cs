/*
 * Implements the streaming capture prompt with one method that shows a localized alert with a
 * title and a message.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Capture;

public class StreamingCapturePrompt : IStreamingCapturePrompt
{
    public void ShowNoValidCodecAlert()
    {
        MessageDialogService.ShowAlert(
            LocalizedStrings.Get("SCREEN_CAPTURE_RTMP_INVALID_windows_title"),
            LocalizedStrings.Get("SCREEN_CAPTURE_STREAMING_INVALID_windows_message")
        );
    }
}
