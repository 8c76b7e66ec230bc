/*
 * Shows a forced-quit alert on the UI thread for a shutdown reason and then requests application
 * close. The alert counts down from 60 seconds. Before it appears, the reason is reported to
 * analytics. The four static switches turn the reason into localization keys and an analytics
 * value. Any reason outside the three named cases falls back to the watermark keys and
 * `ForceQuitReason.Other`. Closing the window in any way, whether by the button or by the
 * countdown running out, publishes the close request.
 */
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Localization;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using ProPresenter.DO.Analytics.Events.ForceQuit;
using ProPresenter.UI.Theming;

namespace ProPresenter.Services;

public class ForcedShutdownMessageProvider : IForcedShutdownMessageProvider
{
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IMessageService _messageService;
    private readonly IForceQuitEventPublisher _eventPublisher;

    public ForcedShutdownMessageProvider(IUiDispatcher uiDispatcher, IMessageService messageService, IForceQuitEventPublisher eventPublisher)
    {
        _uiDispatcher = uiDispatcher;
        _messageService = messageService;
        _eventPublisher = eventPublisher;
    }

    public void ShowForcedApplicationShutdownDialog(IForcedShutdownMessageProvider.ShutdownReason reason)
    {
        // The dispatcher call is not awaited, so this method returns before the dialog is built or
        // shown.
        _uiDispatcher.InvokeAsync(() =>
        {
            _eventPublisher.ForceQuit(GetAnalyticReason(reason));

            var countdownAlert = new CountdownAlert
            {
                Message = LocalizedStrings.Get(GetShutdownTitle(reason)),
                Subtext = LocalizedStrings.Get(GetShutdownMessage(reason)),
                CountdownForeground = AppTheme.Active.ERROR,
                StartingSeconds = 60,
            };

            // Declared before the handlers so both lambdas capture the same variable, which is
            // assigned after the dialog is created.
            Window? window = null;
            // The null check covers the countdown finishing after the window has already closed
            // and `window` was reset to null.
            countdownAlert.CountdownComplete += () => { window?.Close(); };

            window = MessageDialogService.ShowDialogNonBlocking(
                string.Empty, countdownAlert,
                new[] { new ButtonDescriptor(LocalizedStrings.Get(GetShutdownConfirmationButton(reason)), isDefault: true) });

            // Every close path ends here, so dismissing the dialog early still shuts the
            // application down. Clearing `window` stops the countdown handler from closing it a
            // second time.
            window.Closed += (sender, args) =>
            {
                window = null;
                _messageService.PublishMessage(new RequestApplicationCloseMessage());
            };

            // Keeps the alert above other windows so the impending shutdown cannot be hidden
            // behind them.
            window.Topmost = true;
        });
    }

    private static string GetShutdownTitle(IForcedShutdownMessageProvider.ShutdownReason reason) =>
        reason switch
        {
            IForcedShutdownMessageProvider.ShutdownReason.HostsFile => "REGISTRATION_HOSTS_FILE_ALERT_message",
            IForcedShutdownMessageProvider.ShutdownReason.SystemTime => "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message",
            IForcedShutdownMessageProvider.ShutdownReason.PiratedSoftware => "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message",
            _ => "REGISTRATION_WATERMARK_ALERT_message",
        };

    private static string GetShutdownMessage(IForcedShutdownMessageProvider.ShutdownReason reason) =>
        reason switch
        {
            IForcedShutdownMessageProvider.ShutdownReason.HostsFile => "REGISTRATION_HOSTS_FILE_ALERT_info",
            IForcedShutdownMessageProvider.ShutdownReason.SystemTime => "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info",
            IForcedShutdownMessageProvider.ShutdownReason.PiratedSoftware => "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info",
            _ => "REGISTRATION_WATERMARK_ALERT_info",
        };

    private static string GetShutdownConfirmationButton(IForcedShutdownMessageProvider.ShutdownReason reason) =>
        reason switch
        {
            IForcedShutdownMessageProvider.ShutdownReason.HostsFile => "REGISTRATION_HOSTS_FILE_ALERT_QUIT_title",
            IForcedShutdownMessageProvider.ShutdownReason.SystemTime => "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title",
            IForcedShutdownMessageProvider.ShutdownReason.PiratedSoftware => "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title",
            _ => "REGISTRATION_WATERMARK_ALERT_QUIT_title",
        };

    private static ForceQuitReason GetAnalyticReason(IForcedShutdownMessageProvider.ShutdownReason reason) =>
        reason switch
        {
            IForcedShutdownMessageProvider.ShutdownReason.HostsFile => ForceQuitReason.HostsFile,
            IForcedShutdownMessageProvider.ShutdownReason.SystemTime => ForceQuitReason.SystemTime,
            IForcedShutdownMessageProvider.ShutdownReason.PiratedSoftware => ForceQuitReason.PiratedSoftware,
            _ => ForceQuitReason.Other,
        };
}
