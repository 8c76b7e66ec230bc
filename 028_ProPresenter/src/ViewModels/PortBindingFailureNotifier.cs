/*
 * Shows at most one port-binding alert at a time, whichever thread reports the failure.
 * PortBindingFailed claims the _alertActive flag atomically and ignores calls while the flag is
 * held. ShowAlert then runs on the UI dispatcher and releases the flag once the dialog returns or
 * throws. If the dispatched task faults, ReportFailure also releases the flag and logs the base
 * exception.
 */
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.Controller.NetworkAPI.Receive;

namespace ProPresenter.ViewModels;

/// <summary>
/// Notifies the user when the port binding has failed
/// </summary>
public class PortBindingFailureNotifier : IPortBindingFailureNotifier
{
    private readonly IUiDispatcher _dispatcher;
    private readonly IErrorReporter _errorReporter;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;

    /// <summary>
    /// 0 means no alert is active, 1 means an alert is queued or showing.
    /// </summary>
    private int _alertActive;

    public PortBindingFailureNotifier(
        IUiDispatcher dispatcher,
        IErrorReporter errorReporter,
        IMessageDialogService messageDialogService,
        ILocalization localization)
    {
        _dispatcher = dispatcher;
        _errorReporter = errorReporter;
        _messageDialogService = messageDialogService;
        _localization = localization;
    }

    public void PortBindingFailed()
    {
        // Exchange returns the previous value, so only the first caller after a reset gets past
        // this check.
        if (Interlocked.Exchange(ref _alertActive, 1) == 1)
        {
            return; // a notification is already shown
        }

        // The continuation runs only when the task faults, on the thread pool.
        _dispatcher.InvokeAsync(ShowAlert).ContinueWith(
            ReportFailure,
            CancellationToken.None,
            TaskContinuationOptions.OnlyOnFaulted,
            TaskScheduler.Default);
    }

    private void ShowAlert()
    {
        try
        {
            _messageDialogService.ShowAlert(
                _localization.Get(
                    "NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title"),
                _localization.Get(
                    "NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title"));
        }
        finally
        {
            // Released in finally so a throwing dialog does not block later alerts.
            Interlocked.Exchange(ref _alertActive, 0);
        }
    }

    private void ReportFailure(Task task)
    {
        Interlocked.Exchange(ref _alertActive, 0);
        if (task.Exception is not null)
        {
            _errorReporter.Error(
                task.Exception.GetBaseException(),
                "[{0}] Failed to show the port binding failure alert",
                nameof(PortBindingFailureNotifier));
        }
    }
}
