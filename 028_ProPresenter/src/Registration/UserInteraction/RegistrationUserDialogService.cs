/*
 * Shows registration dialogs and the activation spinner on the UI thread through the dispatcher,
 * so callers on other threads can use them. Each question method sets a local flag from a button
 * action inside the dispatched call and returns it afterwards, so the answer reflects the click
 * only if the dialog has closed by the time Invoke returns. The spinner comes back as a disposable
 * handle that closes it on the UI thread as well.
 */
using System;
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.UI.Registration.PopUpAlerts;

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
        // Stays false unless the sign-out button's action runs; cancelling leaves it false.
        var shouldSignOut = false;
        _uiDispatcher.Invoke(() =>
        {
            var alert = new MessageContent
            {
                Heading = LocalizedStrings.Get("SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message"),
                Message = LocalizedStrings.Get("SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info", organizationName)
            };
            // Only the first button has an action, and that action is what sets the flag.
            MessageDialogService.ShowDialog(
                descriptors: new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title"),
                        true,
                        false,
                        () => shouldSignOut = true,
                        null,
                        true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"),
                        false,
                        false,
                        null,
                        null,
                        true)
                },
                content: alert);
        });

        return shouldSignOut;
    }

    public bool DoesUserWantToManageSeats()
    {
        // Stays false unless the manage-seats button's action runs.
        var shouldManageSeats = false;
        _uiDispatcher.Invoke(() =>
        {
            var alert = new MessageContent
            {
                Heading = LocalizedStrings.Get("REGISTRATION_NO_SEATS_AVAILABLE_message"),
                Message = LocalizedStrings.Get("SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info")
            };
            MessageDialogService.ShowDialog(
                descriptors: new[]
                {
                    new
                        ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title"),
                            true,
                            false,
                            () => shouldManageSeats = true,
                            null,
                            true),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_CANCEL_BUTTON_title"),
                        false,
                        false,
                        null,
                        null,
                        true)
                },
                content: alert);
        });

        return shouldManageSeats;
    }

    /// <summary>
    /// The window is created and shown on the UI thread, and the returned handle must be disposed
    /// to close it.
    /// </summary>
    public IDisposable ShowActivationInProgress() => _uiDispatcher.Invoke(() =>
    {
        var window = new ActivatingSpinner();
        window.Show();
        return new DisposingOnUiThread(window, _uiDispatcher);
    });

    /// <summary>
    /// Lets a caller on any thread dispose a UI object, because disposal is sent back through the
    /// dispatcher.
    /// </summary>
    private sealed class DisposingOnUiThread : IDisposable
    {
        private readonly IDisposable _toDispose;
        private readonly IUiDispatcher _uiDispatcher;

        public DisposingOnUiThread(IDisposable toDispose, IUiDispatcher uiDispatcher)
        {
            _toDispose = toDispose;
            _uiDispatcher = uiDispatcher;
        }

        public void Dispose() => _uiDispatcher.Invoke(_toDispose.Dispose);
    }
}
