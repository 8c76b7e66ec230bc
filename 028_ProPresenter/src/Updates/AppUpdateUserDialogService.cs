/*
 * Presents the update-related dialogs, each run on the UI thread through the dispatcher. Most
 * methods invoke synchronously and return the user's choice. OfferBetaUpdates is queued with
 * InvokeAsync and reports through a callback instead. The update viewer window is created lazily
 * once, reused, and only shown after startup completes. The checking-for-updates dialog stays open
 * until the returned disposable is disposed. Dialog buttons open registration web pages through
 * the hyperlink service.
 */
using System;
using System.Windows;

using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Startup;
using Pro.Common.Versioning;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.Web.Services;

using ProPresenter.DO.Updates;
using ProPresenter.UI.Updates;
using ProPresenter.ViewModels.Updates;

namespace ProPresenter.Updates;

public class AppUpdateUserDialogService : IAppUpdateUserDialogService
{
    private readonly IUiDispatcher _dispatcher;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;
    /// <summary>
    /// UpdateViewer is built by its parameterless constructor on first Value access, which only
    /// happens inside dispatcher calls.
    /// </summary>
    private readonly Lazy<UpdateViewer> _updateViewer = new();

    public AppUpdateUserDialogService(IUiDispatcher dispatcher, IVersionInfoProvider versionInfoProvider,
        IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService,
        IAfterStartupCompleteQueue afterStartupCompleteQueue)
    {
        _dispatcher = dispatcher;
        _versionInfoProvider = versionInfoProvider;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
        _afterStartupCompleteQueue = afterStartupCompleteQueue;
    }

    /// <summary>
    /// Returns the dialog's boolean result to the caller once the dispatched call completes.
    /// </summary>
    public bool CheckIfUserReallyWantsToDowngrade()
        => _dispatcher.Invoke(() => MessageDialogService.ShowSimpleContent(string.Empty,
            LocalizedStrings.Get("UPDATES_DOWNGRADE_ALERT_message"), true));

    public void EnsureUpdateViewerIsShown(IAppUpdateService appUpdateService)
    {
        // The work is deferred until startup completes and then run on the UI thread. If the
        // viewer is already visible, nothing changes. Otherwise the old view model is disposed and
        // replaced, so the viewer reflects the given service.
        _afterStartupCompleteQueue.Enqueue(() => _dispatcher.Invoke(() =>
        {
            if (_updateViewer.Value.Visibility != Visibility.Visible)
            {
                (_updateViewer.Value.DataContext as UpdatesViewerVM)?.Dispose();
                _updateViewer.Value.DataContext = new UpdatesViewerVM(appUpdateService, _versionInfoProvider);
                _updateViewer.Value.Visibility = Visibility.Visible;
            }
        }));
    }

    /// <summary>
    /// Disposing the result closes the progress dialog. If the user already closed it, the close
    /// callback has nulled the captured window, so Dispose does nothing. A null result from the
    /// dispatcher is replaced with an EmptyDisposable.
    /// </summary>
    public IDisposable ShowCheckingForUpdates()
        => _dispatcher.Invoke<IDisposable>(() =>
        {
            // Declared before assignment so the close callback and the dispose action can capture
            // and update the same variable.
            Window? progressWindow;
            progressWindow = MessageDialogService.ShowDialogNonBlocking<DefaultButtons>(string.Empty,
                new CheckingUpdate(), DefaultButtons.None, DefaultButtons.None,
                _ => progressWindow = null);
            return new PerformActionOnDispose(() => _dispatcher.Invoke(() =>
            {
                if (progressWindow == null)
                {
                    return;
                }

                WindowHelper.SetChildOf(progressWindow, WindowAttachedTo.None);
                progressWindow.Close();
            }));
        }) ?? new EmptyDisposable();

    public void ShowInternetUnavailable()
        => _dispatcher.Invoke(() => MessageDialogService.ShowAlert(
            LocalizedStrings.Get("GLOBAL_NO_INTERNET_CONNECTION_message"),
            LocalizedStrings.Get("GLOBAL_NO_INTERNET_CONNECTION_info")));

    public void ShowUpdateCheckFailed()
        => _dispatcher.Invoke(() => MessageDialogService.ShowAlert(
            LocalizedStrings.Get("UPDATES_CHECK_FAILED_message"),
            LocalizedStrings.Get("UPDATES_CHECK_FAILED_info")));

    public void ShowNoUpdatesAvailable()
        => _dispatcher.Invoke(() => MessageDialogService.ShowDialog(string.Empty,
                               new UpdateToDate(LocalizedStrings.Get("UPDATES_UP_TO_DATE_VERSION_label",
                                   VersionInfo.FullDisplayAppVersion)), DefaultButtons.OK, DefaultButtons.OK));

    public void ShowRevertToProduction()
        => _dispatcher.Invoke(() =>
        {
            var content = new MessageContent
            {
                Heading = LocalizedStrings.Get("UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title"),
                Message = LocalizedStrings.Get("UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title"),
            };
            // Of the two buttons, DownloadPreviosVersion is the default. Only that result opens
            // the versions page; ContinueBeta does nothing further.
            var result = MessageDialogService.ShowDialog<ProductionRestoreButtons>(string.Empty, content,
                ProductionRestoreButtons.ContinueBeta | ProductionRestoreButtons.DownloadPreviosVersion,
                ProductionRestoreButtons.DownloadPreviosVersion);

            if (result == ProductionRestoreButtons.DownloadPreviosVersion)
            {
                _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetDownloadProPresenterVersions()));
            }
        });

    /// <summary>
    /// Invites the user onto the beta channel; once the dialog closes the callback gets true for
    /// turn on and false for any other choice.
    /// </summary>
    public void OfferBetaUpdates(Action<bool> answered)
        => _dispatcher.InvokeAsync(() =>
        {
            // Set only by the turn-on button's action. ShowDialog returns once the dialog closes,
            // so the flag is final when answered runs.
            var accepted = false;
            var content = new MessageContent
            {
                Heading = LocalizedStrings.Get("UPDATES_OFFER_BETA_UPDATES_message"),
                Message = LocalizedStrings.Get("UPDATES_OFFER_BETA_UPDATES_info"),
            };
            MessageDialogService.ShowDialog(null, content,
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title"), isDefault: true,
                           action: () => accepted = true),
                    new ButtonDescriptor(LocalizedStrings.Get("UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title"), isDefault: false),
                });
            // The callback runs inside the dispatched action, not on the thread that called
            // OfferBetaUpdates.
            answered(accepted);
        });

    public void ShowUpdateProgress(IAppDownload appDownload)
        => _dispatcher.Invoke(() =>
        {
            // Each call creates a new window with its own AppDownloadVM for the given download.
            var progress = new DownloadUpdate { DataContext = new AppDownloadVM(appDownload) };
            progress.Show();
        });

    public void ShowLicenseDoesNotCoverCurrentVersion()
        => _dispatcher.Invoke(() =>
        {
            // The heading includes the short version. The subscription and previous-version
            // buttons open their pages, and continue only closes the dialog.
            var content = new MessageContent
            {
                Heading = LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_message",
                    _versionInfoProvider.ShortDisplayAppVersion),
                Message = LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_info"),
            };
            MessageDialogService.ShowDialog(null, content,
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title"), isDefault: true,
                           action: () => _hyperlinkService.Open(
                               new Uri(_registrationWebResourceService.GetUpgradeToSubscription()))),
                    new ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title"), isDefault: false,
                           action: () => _hyperlinkService.Open(
                               new Uri(_registrationWebResourceService.GetDownloadProPresenterVersions()))),
                    new ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title"), isDefault: false),
                }, dialogWidth: 600);
        });

    /// <summary>
    /// Returns true only when the user picks the download-updates button. The subscription button
    /// opens its page and returns false. availableUpdates fills both the heading and that button's
    /// label.
    /// </summary>
    public bool ShowNotAllLicesnesAvailableForLicense(string latestAvailableVersion, int availableUpdates)
        => _dispatcher.Invoke(() =>
        {
            var shouldUpgrade = false;
            var content = new MessageContent
            {
                Heading = LocalizedStrings.Get("UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message", availableUpdates),
                Message = LocalizedStrings.Get("UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info"),
            };
            MessageDialogService.ShowDialog(null, content,
                new[]
                {
                    new ButtonDescriptor(LocalizedStrings.Get("UPDATES_RENEW_LICENSE_DOWNLOAD_UPDATES_title", availableUpdates), isDefault: true,
                           action: () => shouldUpgrade = true),
                    new ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title"), isDefault: false,
                           action: () => _hyperlinkService.Open(
                               new Uri(_registrationWebResourceService.GetUpgradeToSubscription()))),
                    new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: false),
                });

            return shouldUpgrade;
        });

    /// <summary>
    /// Neither button is marked default. The subscription button opens the upgrade page, and OK
    /// only closes the dialog.
    /// </summary>
    public void ShowOnlyLicensesNotCoveredByLicenseAvailable()
        => _dispatcher.Invoke(() => MessageDialogService.ShowDialog(null,
                               new MessageContent
                               {
                                   Heading = LocalizedStrings.Get("UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message"),
                                   Message = LocalizedStrings.Get("UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info"),
                               },
                               new[]
                               {
                                   new ButtonDescriptor(LocalizedStrings.Get("REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title"), isDefault: false,
                                          action: () => _hyperlinkService.Open(
                                              new Uri(_registrationWebResourceService.GetUpgradeToSubscription()))),
                                   new ButtonDescriptor(LocalizedStrings.Get("GLOBAL_OK_BUTTON_title"), isDefault: false),
                               }));

    /// <summary>
    /// Runs the supplied action every time Dispose is called.
    /// </summary>
    private sealed class PerformActionOnDispose : IDisposable
    {
        private readonly Action _disposeAction;

        public PerformActionOnDispose(Action disposeAction)
        {
            _disposeAction = disposeAction;
        }

        public void Dispose()
        {
            _disposeAction();
        }
    }

    /// <summary>
    /// Stands in when the dispatcher returns null, so callers of ShowCheckingForUpdates always get
    /// something to dispose.
    /// </summary>
    private sealed class EmptyDisposable : IDisposable
    {
        public void Dispose() { }
    }
}
