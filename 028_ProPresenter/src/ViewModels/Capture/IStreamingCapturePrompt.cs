/*
 * Contract with one call that shows an alert about no valid codec.
 */
namespace ProPresenter.ViewModels.Capture;

public interface IStreamingCapturePrompt
{
    void ShowNoValidCodecAlert();
}
