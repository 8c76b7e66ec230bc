/*
 * Shows the capture feature's prompts. Disk-space, start-failure, encoder and stop-confirmation
 * cases use localized message boxes through MessageDialogService, while the custom encoder, preset
 * name and Resi event details use owned modal windows. A button choice is returned as a bool or
 * enum value, and an absent choice maps to a fixed default. The encoder and name dialogs stay in
 * fields only while they are shown, so the matching Close method can set a true result and end the
 * open dialog; the name view model's set command uses this path.
 */
using System.Windows;
using ProPresenter.UI.ViewModels.Capture;
using ProPresenter.UI.Capture;
using Pro.Common.Dispatcher;
using Pro.Common.Time.Timer;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.Capture
{
    public class CapturePrompt : ICapturePrompt
    {
        readonly ITimerFactory _timerFactory;
        readonly IUiDispatcher _uiDispatcher;
        CustomEncoderDialog? _customEncoderDialog;
        CaptureNameDialog? _captureNameDialog;
        Window? _parentWindow;
        
        
        public CapturePrompt(ITimerFactory timerFactory, IUiDispatcher uiDispatcher)
        {
            _timerFactory = timerFactory;
            _uiDispatcher = uiDispatcher;
        }

        public void ShowCritical()
        {
            MessageDialogService.ShowDialog(
                LocalizedStrings.Get("RECORDING_DISK_SPACE_CRITICAL_ALERT_message"),
                LocalizedStrings.Get("RECORDING_DISK_SPACE_CRITICAL_ALERT_info"),
                buttons: DefaultButtons.OK,
                defaultButton: DefaultButtons.OK
            );
        }
        
        public DiskWarningButtons ShowLowSpace(bool isStreaming)
        {
            // Both Stop and Continue are offered only while streaming; otherwise Continue is the
            // single choice.
            var buttons = isStreaming
                ? DiskWarningButtons.Stop | DiskWarningButtons.Continue
                : DiskWarningButtons.Continue;
            var result = MessageDialogService.ShowDialog(
                LocalizedStrings.Get("RECORDING_DISK_SPACE_LOW_ALERT_message"),
                LocalizedStrings.Get("RECORDING_DISK_SPACE_LOW_ALERT_info"),
                buttons: buttons,
                defaultButton: DiskWarningButtons.Continue
            );
            // With no button chosen, the result counts as Continue, so the caller keeps going.
            return result ?? DiskWarningButtons.Continue;
        }
        
        public void ShowStartCaptureError(ProResult result, int errorCode)
        {
            // Two results get their own messages; any other result shows a generic message that
            // embeds errorCode.
            if (result == ProResult.InsufficientDiskSpace)
            {
                MessageDialogService.ShowDialog(
                    string.Empty,
                    LocalizedStrings.Get("RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label"),
                    buttons: DefaultButtons.OK,
                    defaultButton: DefaultButtons.OK
                );        
            }
            
            else if (result == ProResult.NotFound)
            {
                MessageDialogService.ShowDialog(
                    string.Empty,
                    LocalizedStrings.Get("RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label"),
                    buttons: DefaultButtons.OK,
                    defaultButton: DefaultButtons.OK
                );        
            }
            else
            {
                MessageDialogService.ShowDialog(
                    string.Empty,
                    LocalizedStrings.Get("RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label", errorCode),
                    buttons: DefaultButtons.OK,
                    defaultButton: DefaultButtons.OK
                );
            }
        }
        
        public void ShowStartCaptureActionError(int errorCode, string presetName)
        {
            // The dialog is passed to the UI dispatcher instead of being shown directly.
            _uiDispatcher.InvokeAsync(() =>
            {
                var message = errorCode == -11 //-11 is the wrapper error for folder not found
                    ? LocalizedStrings.Get("CAPTURE_ACTION_MANAGED_MEDIA_FOLDER_ALERT_message", presetName)
                    : LocalizedStrings.Get("CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message", errorCode, presetName);
                MessageDialogService.ShowDialog(
                    LocalizedStrings.Get("CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title"),
                    message,
                    buttons: DefaultButtons.OK,
                    defaultButton: DefaultButtons.OK
                );
            });
        }

        public void ShowResiStartStreamError()
        {                                                                                                                          
            MessageDialogService.ShowDialog(
                LocalizedStrings.Get("RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_title"),
                LocalizedStrings.Get("RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message"),
                buttons: DefaultButtons.OK,
                defaultButton: DefaultButtons.OK
            );
        }
        
        public bool ShowEncoderInvalid()
        {
            var result = MessageDialogService.ShowDialog(
                string.Empty,
                LocalizedStrings.Get("RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message"),
                buttons: EncoderInvalidButtons.CANCEL | EncoderInvalidButtons.CONTINUE,
                defaultButton: EncoderInvalidButtons.CONTINUE
            );
            // Only Continue gives true; Cancel or no choice gives false.
            return result == EncoderInvalidButtons.CONTINUE;
        }
        
        public bool ShowCustomEncoderDialog(ICustomEncoderVM customEncoderVM)
        {
            // The field is cleared after every show, so in practice a new dialog is built on each
            // call. DataContext is set only when the dialog is created here.
            _customEncoderDialog ??= new CustomEncoderDialog
            {
                DataContext = customEncoderVM
            };
            // The owner is the window given to SetParentWindow, or the application's main window
            // if none was given.
            _customEncoderDialog.Owner = _parentWindow ?? Application.Current.MainWindow;
            var result = _customEncoderDialog.ShowDialog();
            // The view model is detached and the field is cleared, so CloseCustomEncoderDialog
            // does nothing once this dialog is done.
            _customEncoderDialog.DataContext = null;
            _customEncoderDialog = null;
            // A null dialog result counts as false, i.e. not accepted.
            return result ?? false;
        }
        
        public void CloseCustomEncoderDialog()
        {
            // With no dialog open, there is nothing to close.
            if (_customEncoderDialog == null) return;
            // Setting DialogResult to true first makes the pending ShowDialog in
            // ShowCustomEncoderDialog yield true.
            _customEncoderDialog.DialogResult = true;
            _customEncoderDialog.Close();
        }

        public bool ShowPresetNameDialog(ICaptureNameVM captureNameVM, bool rename = false)
        {
            // This works the same way as ShowCustomEncoderDialog, with the name view model as
            // DataContext.
            _captureNameDialog ??= new CaptureNameDialog
            {
                DataContext = captureNameVM
            };
            _captureNameDialog.Owner = _parentWindow ?? Application.Current.MainWindow;
            var result = _captureNameDialog.ShowDialog();
            _captureNameDialog.DataContext = null;
            // Clearing the field turns any later ClosePresetNameDialog call into a no-op until the
            // next show.
            _captureNameDialog = null;
            return result ?? false;
        }
        
        public void ClosePresetNameDialog()
        {
            if (_captureNameDialog == null) return;
            // The name view model's set command gets here. A true result makes TryGetPresetName
            // report success, while closing the dialog any other way gives false.
            _captureNameDialog.DialogResult = true;
            _captureNameDialog.Close();
        }
        
        public void SetParentWindow(Window window)
        {
            // This window is used as the owner for both the encoder and name dialogs.
            _parentWindow = window;
        }
        
        public bool ConfirmStopCapture()
        {
            var result = MessageDialogService.ShowDialog(
                string.Empty,
                LocalizedStrings.Get("RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title") + "\n\n" + LocalizedStrings.Get("RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message"),
                buttons: ConfirmStopCaptureButtons.CANCEL | ConfirmStopCaptureButtons.CONTINUE,
                defaultButton: ConfirmStopCaptureButtons.CONTINUE
            );
            // Only Continue confirms the stop; Cancel or no choice gives false.
            return result == ConfirmStopCaptureButtons.CONTINUE;
        }

        public ResiDetails GetResiEventDetails()
        {
            var resiDetailsDialog = new ResiEventDialog();
            // The view model gets the dialog instance as well as the timer factory.
            var resiDetailsVM = new ResiEventDetailsVM(_timerFactory, resiDetailsDialog);
            resiDetailsDialog.DataContext = resiDetailsVM;
            var result = resiDetailsDialog.ShowDialog();
            // A null dialog result becomes false. Name and Description are read from the view
            // model even when the dialog was not accepted.
            return new ResiDetails(result.GetValueOrDefault(), resiDetailsVM.Name, resiDetailsVM.Description);
        }
    }
}
