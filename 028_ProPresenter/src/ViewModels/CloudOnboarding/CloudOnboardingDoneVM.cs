/*
 * Runs the final step of cloud onboarding, which converts the current workspace to a cloud
 * workspace and then shows either a get-started state or a failure. InitializeAsync either
 * finishes at once, when the shell reports the user is joining an existing workspace, or calls
 * ConvertAndWaitAsync. That method acquires a seat, checks sync activation through the gate,
 * converts, and adopts the returned workspace id. Each attempt is tracked by a transfer analytics
 * object that is marked refused, succeeded or failed. Errors lead to dialogs that either dismiss
 * the flow through the shell navigator or, for the general failure dialog, offer a retry that runs
 * the whole attempt again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization.Services;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Pro.Common.Logging;
using Pro.UI.Controls.Windowing;
using Pro.UI.DialogService;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.AccountCenter;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.ViewModels.Workspaces;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed partial class CloudOnboardingDoneVM : ObservableObject, ICloudOnboardingDoneVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSource;
    private readonly ICloudOnboardingService _service;
    private readonly ICloudSyncActivationGate _syncActivationGate;
    /// <summary>
    /// Also probed as ICloudOnboardingVM in InitializeAsync to read IsJoiningExistingWorkspace and
    /// Issues; when it is not one, conversion runs with WorkspaceIssueFlags.None.
    /// </summary>
    private readonly ICloudOnboardingShellNavigator _shell;
    private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
    private readonly IUiDispatcher _dispatcher;
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;
    private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
    private readonly IAccountCenterVM _accountCenterVM;
    private readonly ILogger _logger;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;

    /// <summary>
    /// The toolkit generates a public IsBusy property with change notification; it is true while a
    /// seat or conversion is in progress and is cleared before any dialog or the completed state.
    /// </summary>
    [ObservableProperty]
    private bool _isBusy;

    /// <summary>
    /// Cleared at the start of each InitializeAsync and set true only by OnConversionComplete.
    /// </summary>
    [ObservableProperty]
    private bool _showGetStarted;

    public CloudOnboardingDoneVM(
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        ICloudOnboardingService service,
        ICloudSyncActivationGate syncActivationGate,
        ICloudOnboardingShellNavigator shell,
        IWorkspaceCollectionVM workspaceCollectionVM,
        IUiDispatcher dispatcher,
        IMessageDialogService messageDialogService,
        ILocalization localization,
        INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
        IAccountCenterVM accountCenterVM,
        ILogger logger,
        IWorkspaceAnalyticsEventPublisher workspaceAnalytics)
    {
        _hyperlinkService = hyperlinkService;
        _webSource = webSourceProvider;
        _service = service;
        _syncActivationGate = syncActivationGate;
        _shell = shell;
        _workspaceCollectionVM = workspaceCollectionVM;
        _dispatcher = dispatcher;
        _messageDialogService = messageDialogService;
        _localization = localization;
        _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
        _accountCenterVM = accountCenterVM;
        _logger = logger;
        _workspaceAnalytics = workspaceAnalytics;
    }

    /// <summary>
    /// The closeable is passed through to every navigation intent and to the retry, so the shell
    /// can close the same window on any exit.
    /// </summary>
    public async Task InitializeAsync(ICloseable closeable)
    {
        IsBusy = true;
        ShowGetStarted = false;

        // The joining path skips seat acquisition, the sync gate and the analytics attempt
        // entirely.
        if (_shell is ICloudOnboardingVM shellVM && shellVM.IsJoiningExistingWorkspace)
        {
            OnConversionComplete();
            return;
        }

        var issues = (_shell as ICloudOnboardingVM)?.Issues ?? WorkspaceIssueFlags.None;
        await ConvertAndWaitAsync(issues, closeable);
    }

    private async Task ConvertAndWaitAsync(WorkspaceIssueFlags issues, ICloseable closeable)
    {
        // These record which specific exception was caught, so the shared failure dialog after the
        // try can choose matching text; each catch sets at most one of them.
        MediaProjectionSuspendedException? mediaNotReady = null;
        UnmanagedMediaRemainsException? unmanagedMedia = null;
        SmartPlaylistsNotRestoredException? smartPlaylistsNotRestored = null;
        // On failure paths Dispose is called explicitly before any dialog, so the attempt is
        // closed out before the user responds; the using declaration calls it again when the
        // method exits. A retry therefore creates a fresh attempt.
        using var transfer = new CloudWorkspaceTransferAttempt(
            _workspaceAnalytics,
            CloudWorkspaceTransfer.Types.Direction.Upload,
            CloudWorkspaceTransfer.Types.EntryPoint.Onboarding);
        try
        {
            // A failure here is handled by the catch clauses below like any other step, before
            // sync or conversion is touched.
            await _service.AcquireCloudWorkspaceSeatAsync();

            var activation = await _syncActivationGate.EnsureSyncActiveAsync();
            // A declined resume ends onboarding with no error dialog and no retry offer.
            if (activation == SyncActivationResult.Declined)
            {
                _logger.Info("CloudOnboardingDoneVM: The user declined to resume synchronization, so the workspace was not converted");
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SyncPaused);
                IsBusy = false;
                _shell.HandleNavigationIntent(OnboardingIntent.Dismiss, closeable);
                return;
            }

            // Unlike Declined, this does not return: it falls through past the try to the general
            // failure dialog, which offers a retry.
            if (activation == SyncActivationResult.ResumeFailed)
            {
                _logger.Error("CloudOnboardingDoneVM: Synchronization could not be resumed, so the workspace was not converted");
                transfer.Refuse(CloudWorkspaceTransfer.Types.ClientReason.SyncStillPaused);
            }
            else
            {
                var workspaceId = await _service.ConvertToCloudAsync(issues, transfer);
                // Both a null result and Guid.Empty count as failure; they are logged and fall
                // through to the general failure dialog.
                if (workspaceId is { } id && id != Guid.Empty)
                {
                    // The workspace is adopted before the completed state is shown, and the
                    // attempt is marked successful before returning, so the using disposal sees a
                    // finished attempt.
                    _workspaceCollectionVM.AdoptCloudWorkspace(id);
                    OnConversionComplete();
                    transfer.Succeed();
                    return;
                }

                _logger.Error("CloudOnboardingDoneVM: Cloud conversion returned no workspace id");
            }
        }
        catch (NoCloudEditorSeatsAvailableException ex)
        {
            // Seat exhaustion has its own alert and its own navigation intent, and offers no
            // retry.
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: The conversion was refused because no Cloud Editor seat is available: {0}", ex);
            transfer.Dispose();
            ShowNoCloudEditorSeats(closeable);
            return;
        }
        catch (SeatDoesNotAllowCloudWorkspaceException ex)
        {
            // Seat refusal and server termination both show one OK dialog and then dismiss, with
            // no retry.
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: The conversion was refused because of the device's seat: {0}", ex);
            transfer.Dispose();
            ShowRefusalAndDismiss(
                "CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title",
                "CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message",
                closeable);
            return;
        }
        catch (CloudTerminatedException ex)
        {
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: The conversion was refused because the server terminated cloud sync: {0}", ex);
            transfer.Dispose();
            ShowRefusalAndDismiss(
                "CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message",
                "CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message",
                closeable);
            return;
        }
        catch (SyncPausedException ex)
        {
            // No detail is kept, so the general publish-error text is shown.
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: Core refused the conversion because synchronization is paused: {0}", ex);
        }
        catch (MediaProjectionSuspendedException ex)
        {
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: Core refused the conversion because the media projection is not ready: {0}", ex);
            // Kept so the failure dialog can build its message from this exception.
            mediaNotReady = ex;
        }
        catch (UnmanagedMediaRemainsException ex)
        {
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: The conversion stopped because media could not be copied into the workspace: {0}", ex);
            unmanagedMedia = ex;
        }
        catch (SmartPlaylistsNotRestoredException ex)
        {
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: Cloud conversion failed and the smart playlists lost their folders: {0}", ex);
            smartPlaylistsNotRestored = ex;
        }
        catch (Exception ex)
        {
            // Any other exception leads to the general dialog with the active workspace name in
            // its title.
            transfer.Fail(ex);
            _logger.Error("CloudOnboardingDoneVM: Cloud conversion failed: {0}", ex);
        }

        // Reached only by the cases that did not return: ResumeFailed, an empty or missing id, and
        // the catches that fall through.
        transfer.Dispose();
        await ShowConversionFailureDialogAsync(issues, closeable, mediaNotReady, unmanagedMedia, smartPlaylistsNotRestored);
    }

    private async Task ShowConversionFailureDialogAsync(
        WorkspaceIssueFlags issues,
        ICloseable closeable,
        MediaProjectionSuspendedException? mediaNotReady,
        UnmanagedMediaRemainsException? unmanagedMedia,
        SmartPlaylistsNotRestoredException? smartPlaylistsNotRestored)
    {
        // Busy is cleared before the dialog so the busy state is not shown behind it.
        IsBusy = false;

        // Because this starts false, a dialog that cannot be shown leads to a dismiss rather than
        // a retry.
        var retry = false;
        try
        {
            _dispatcher.Invoke(() =>
            {
                // Priority when choosing text is media not ready, then unmanaged media, then smart
                // playlists, then the general text. For example, if only smartPlaylistsNotRestored
                // is set, the user sees the convert error title with the smart-playlists
                // description.
                var (title, message) = mediaNotReady is not null
                    ? (CloudConversionMediaNotReadyAlert.Title(_localization),
                       CloudConversionMediaNotReadyAlert.Message(_localization, mediaNotReady))
                    : unmanagedMedia is not null
                    ? (CloudConversionUnmanagedMediaAlert.Title(_localization),
                       CloudConversionUnmanagedMediaAlert.Message(_localization, unmanagedMedia))
                    : smartPlaylistsNotRestored is not null
                    ? (_localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title"),
                       _localization.Get("CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description"))
                    : (_localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title", ActiveWorkspaceName()),
                       _localization.Get("CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description"));

                // Try again sets retry and Skip clears it; the flag is read only after Invoke
                // returns.
                _messageDialogService.ShowDialog(
                    title,
                    message,
                    new[]
                    {
                        new ButtonDescriptor(_localization.Get("CLOUD_ONBOARDING_ERROR_ALERT_try_again"), true, false, () => retry = true),
                        new ButtonDescriptor(_localization.Get("CLOUD_ONBOARDING_ERROR_ALERT_skip"), false, true, () => retry = false)
                    },
                    DialogIcon.Default);
            });
        }
        catch (Exception dialogException)
        {
            _logger.Error("CloudOnboardingDoneVM: The publish failure dialog could not be shown: {0}", dialogException);
        }

        // A retry reruns the whole attempt with the same issues: seat acquisition, the sync gate
        // and a new analytics attempt. There is no limit on how many times it can repeat.
        if (retry)
        {
            IsBusy = true;
            await ConvertAndWaitAsync(issues, closeable);
            return;
        }

        _shell.HandleNavigationIntent(OnboardingIntent.Dismiss, closeable);
    }

    /// <summary>
    /// The OK button has no callback, and the flow dismisses whether or not the dialog could be
    /// shown.
    /// </summary>
    private void ShowRefusalAndDismiss(string titleKey, string messageKey, ICloseable closeable)
    {
        IsBusy = false;

        try
        {
            _dispatcher.Invoke(() =>
                _messageDialogService.ShowDialog(
                    _localization.Get(titleKey),
                    _localization.Get(messageKey),
                    new[]
                    {
                        new ButtonDescriptor(_localization.Get("GLOBAL_OK_BUTTON_title"), true, true, null)
                    },
                    DialogIcon.Default));
        }
        catch (Exception dialogException)
        {
            _logger.Error("CloudOnboardingDoneVM: The {0} dialog could not be shown: {1}", titleKey, dialogException);
        }

        _shell.HandleNavigationIntent(OnboardingIntent.Dismiss, closeable);
    }

    private void ShowNoCloudEditorSeats(ICloseable closeable)
    {
        // This alert is shown directly rather than through the dispatcher, and a failure to show
        // it is only logged.
        IsBusy = false;

        try
        {
            _noCloudEditorSeatsAlert.Show();
        }
        catch (Exception dialogException)
        {
            _logger.Error("CloudOnboardingDoneVM: The No Seats Available alert could not be shown: {0}", dialogException);
        }

        // Uses a distinct intent from the other exits, so the shell can route the no-seats case
        // differently from Dismiss.
        _shell.HandleNavigationIntent(OnboardingIntent.NoCloudEditorSeat, closeable);
    }

    /// <summary>
    /// Gives the name of the first active workspace, or an empty string if none is active. It is
    /// used only as the format argument of the general error title.
    /// </summary>
    private string ActiveWorkspaceName() =>
        _workspaceCollectionVM.Workspaces.FirstOrDefault(w => w.Active)?.Name ?? string.Empty;

    /// <summary>
    /// The toolkit generates GetStartedCommand, which takes the closeable as its parameter. The
    /// onboarding window is closed before the account center pop-up is opened.
    /// </summary>
    [RelayCommand]
    public void GetStarted(ICloseable closeable)
    {
        closeable.Close();
        _accountCenterVM.IsPopUpOpen = true;
    }

    [RelayCommand]
    public void OpenUpgradePlan()
    {
        // Opens the UnlockCloud address from the web source provider through the hyperlink
        // service.
        _hyperlinkService.Open(_webSource.UnlockCloud);
    }

    [RelayCommand]
    public void OpenLearnMore()
    {
        _hyperlinkService.Open(_webSource.CloudCollaboration);
    }

    /// <summary>
    /// Shared by the joining path and a successful conversion; this is the only place
    /// ShowGetStarted becomes true.
    /// </summary>
    private void OnConversionComplete()
    {
        IsBusy = false;
        ShowGetStarted = true;
    }
}
