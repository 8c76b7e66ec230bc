/*
 * Gates screen removal on the capture state: a screen can be removed freely unless capture is live
 * and its ID matches the stream's screen, in which case a Delete/Cancel dialog decides.
 */
namespace ProPresenter.ViewModels;

using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Asks the operator to confirm before removing the screen that backs the
/// active recording stream.
/// </summary>
public class RemoveRecordingScreenValidator : IRemoveScreenValidator {
    private readonly ICaptureService _captureService;

    public RemoveRecordingScreenValidator(ICaptureService captureService) {
        _captureService = captureService;
    }

    public bool CanRemoveScreen(ScreenArrangementBase target) {
        // A null Stream makes the comparison false, so no stream means no prompt.
        var isActiveStreamScreen = _captureService.IsLive && target.ID == _captureService.Stream?.ScreenID;
        // Short-circuiting keeps the dialog from appearing for unrelated screens.
        return !isActiveStreamScreen || ConfirmDelete();

        // Delete is the default button, and removal proceeds only when the dialog result equals
        // DELETE.
        bool ConfirmDelete() => MessageDialogService.ShowDialog(
                                    LocalizedStrings.Get("SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message"),
                                    string.Format(LocalizedStrings.Get("SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info"), target.Name),
                                    RemoveScreenButtons.DELETE | RemoveScreenButtons.CANCEL,
                                    RemoveScreenButtons.DELETE).GetValueOrDefault() == RemoveScreenButtons.DELETE;
    }
}
