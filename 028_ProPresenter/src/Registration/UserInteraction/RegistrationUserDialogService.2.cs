/*
 * Shows registration confirmation dialogs and an activation spinner, marshalling all UI work onto
 * the UI dispatcher. Each question builds a localized message with one affirmative button and one
 * cancel button. It returns true only when the affirmative button's callback has set a captured
 * flag. The spinner method hands back a disposable, and disposing it closes the spinner on the UI
 * thread.
 */
using Pro.Common.Dispatcher;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.UI.Registration.PopUpAlerts;
using ActivatingSpinner = ProPresenter.UI.Registration.PopUpAlerts.ActivatingSpinner;

namespace ProPresenter.Registration.UserInteraction;

public class RegistrationUserDialogService : IRegistrationUserDialogService
{
    private readonly IUiDispatcher _uiDispatcher;

    public RegistrationUserDialogService(IUiDispatcher uiDispatcher)
    {
        _uiDispatcher = uiDispatcher;
    }

    public bool DoesUserReallyWantToSignOut(string organizationName)
    {
        // Starts false, so cancelling or closing the dialog without a choice means no sign-out.
        bool shouldSignOut = false;
        _uiDispatcher.Invoke(() =>
        {
            MessageContent message = new()
            {
                Heading = LocalizedStrings.Get("SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message"),
                Message = LocalizedStrings.Get("SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info", organizationName)
            };
            // Only the sign-out button's callback flips the flag; the cancel button has no action.
            MessageDialogService.ShowDialog(null, buttons:
                [
                    new ButtonDescriptor(LocalizedStrings.Get("SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title"), true, false,
                        () => shouldSignOut = true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false)
                ],
                content: message);
        });
        // The flag is read after Invoke returns, so it reflects the button choice once the dialog
        // has closed.
        return shouldSignOut;
    }

    public bool DoesUserWantToManageSeats()
    {
        // Stays false unless the manage-seats button is pressed.
        bool shouldManageSeats = false;
        _uiDispatcher.Invoke(() =>
        {
            MessageContent message = new()
            {
                Heading = LocalizedStrings.Get("REGISTRATION_NO_SEATS_AVAILABLE_message"),
                Message = LocalizedStrings.Get("SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info")
            };
            MessageDialogService.ShowDialog(null, buttons:
                [
                    new ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title"), true, false,
                        () => shouldManageSeats = true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"), false, false)
                ],
                content: message);
        });
        return shouldManageSeats;
    }

    public IDisposable ShowActivationInProgress()
    {
        // The spinner is created and shown on the UI thread, and the returned handle closes it
        // when disposed.
        return _uiDispatcher.Invoke(() =>
        {
            ActivatingSpinner spinner = new();
            spinner.Show();
            return new DisposingOnUiThread(spinner, _uiDispatcher);
        });
    }

    /// <summary>
    /// Wraps a disposable so that disposing it from any thread runs the real Dispose through the UI
    /// dispatcher.
    /// </summary>
    private sealed class DisposingOnUiThread(IDisposable toDispose, IUiDispatcher uiDispatcher) : IDisposable
    {
        public void Dispose()
        {
            uiDispatcher.Invoke(toDispose.Dispose);
        }
    }
}
