/*
 * View model for an onboarding page that lists cloud workspaces the user can join and shows the
 * currently active local workspace with its size. InitializeAsync fills Workspaces through the
 * list builder, looks up the active workspace and asks the onboarding service for its size.
 * JoinSelectedWorkspace first acquires a cloud seat, then hands the chosen workspace to the
 * joiner. It either navigates to the join confirmation or leaves an ErrorMessage on the page. The
 * navigation and join commands share one CanExecute check on IsBusy, so they are all disabled
 * while initialization or a join is running.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using ProPresenter.DO;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.Registration.UserInteraction;
using Pro.Common.Logging;
using Pro.Common.Strings;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.UI.ViewModels.CloudOnboarding;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed partial class CloudOnboardingJoinWorkspaceVM : ObservableObject, ICloudOnboardingJoinWorkspaceVM
{
    private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
    private readonly ICloudJoinableWorkspaceListBuilder _listBuilder;
    private readonly ICloudWorkspaceJoiner _joiner;
    private readonly ICloudOnboardingService _service;
    private readonly ICloudOnboardingShellNavigator _shell;
    private readonly ILocalization _localization;
    private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
    private readonly ILogger _logger;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;

    /// <summary>
    /// Filled only by LoadWorkspaces; HasWorkspaces reads its Count but raises no change
    /// notification of its own.
    /// </summary>
    public ObservableCollection<IWorkspaceInfo> Workspaces { get; } = [];

    public bool HasWorkspaces => Workspaces.Count > 0;

    /// <summary>
    /// Each change re-evaluates CanExecute for the four commands listed, which all depend on
    /// CanNavigate.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(BackCommand))]
    [NotifyCanExecuteChangedFor(nameof(SetUpLaterCommand))]
    [NotifyCanExecuteChangedFor(nameof(StartSyncingCurrentWorkspaceCommand))]
    [NotifyCanExecuteChangedFor(nameof(JoinSelectedWorkspaceCommand))]
    private bool _isBusy;

    [ObservableProperty]
    private string _activeWorkspaceName = string.Empty;

    [ObservableProperty]
    private string _activeWorkspaceLabel = string.Empty;

    [ObservableProperty]
    private string _errorMessage = string.Empty;

    public CloudOnboardingJoinWorkspaceVM(IWorkspaceCollectionVM workspaceCollectionVM, ICloudJoinableWorkspaceListBuilder listBuilder, ICloudWorkspaceJoiner joiner, ICloudOnboardingService service, ICloudOnboardingShellNavigator shell, ILocalization localization, INoCloudEditorSeatsAlert noCloudEditorSeatsAlert, ILogger logger, IWorkspaceAnalyticsEventPublisher workspaceAnalytics)
    {
        _workspaceCollectionVM = workspaceCollectionVM;
        _listBuilder = listBuilder;
        _joiner = joiner;
        _service = service;
        _shell = shell;
        _localization = localization;
        _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
        _logger = logger;
        _workspaceAnalytics = workspaceAnalytics;
    }
    
    /// <summary>
    /// Any exception is logged and swallowed. If LoadWorkspaces throws, the name and label lookups
    /// are skipped and keep their previous values.
    /// </summary>
    public async Task InitializeAsync()
    {
        IsBusy = true;

        try
        {
            LoadWorkspaces();
            // Takes the first workspace whose Active flag is set; with none active, the name
            // becomes empty.
            ActiveWorkspaceName = _workspaceCollectionVM.Workspaces.FirstOrDefault(w => w.Active)?.Name
                ?? string.Empty;

            // Only the size from the inspection tuple is used, and the call cannot be cancelled
            // because it gets CancellationToken.None.
            var (size, _) = await _service.InspectWorkspaceAsync(CancellationToken.None);
            var formattedSize = FormatByteHelper.BytesToReadableSizeFormat(size);
            // The formatted size is passed as an argument to the localized label text.
            ActiveWorkspaceLabel = _localization.Get("CLOUD_ONBOARDING_RETURNING_USERS_JOIN_WORKSPACE_PAGE_active_workspace_label", formattedSize);
        }
        catch (Exception ex)
        {
            _logger.Error("CloudOnboardingJoinWorkspaceVM: Failed to initialize: {0}", ex);
        }
        finally
        {
            // Raised here because HasWorkspaces is computed from the collection count. It runs in
            // finally so the view updates even when initialization failed partway.
            OnPropertyChanged(nameof(HasWorkspaces));
            IsBusy = false;
        }
    }

    /// <summary>
    /// Each navigation command only forwards an intent and the optional closeable to the shell
    /// navigator.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanNavigate))]
    public void Back(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Back, closeable);

    [RelayCommand(CanExecute = nameof(CanNavigate))]
    public void SetUpLater(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Continue, closeable);

    [RelayCommand(CanExecute = nameof(CanNavigate))]
    public void StartSyncingCurrentWorkspace(ICloseable? closeable) => _shell.HandleNavigationIntent(OnboardingIntent.Convert, closeable);

    /// <summary>
    /// Shared guard for every command, so a click during a running operation is refused.
    /// </summary>
    private bool CanNavigate() => !IsBusy;

    [RelayCommand(CanExecute = nameof(CanNavigate))]
    public async Task JoinSelectedWorkspace(IWorkspaceInfo workspace)
    {
        // Clears any error from a previous attempt before the new one starts.
        ErrorMessage = string.Empty;
        IsBusy = true;

        // The attempt records an analytics transfer from workspace to cloud; it is handed to the
        // joiner and disposed when the method exits.
        using var transfer = new CloudWorkspaceTransferAttempt(
            _workspaceAnalytics,
            CloudWorkspaceTransfer.Types.Direction.WorkspaceToCloud,
            CloudWorkspaceTransfer.Types.EntryPoint.OnboardingLogin);

        try
        {
            try
            {
                // A seat must be obtained before joining. Its two known refusal exceptions are
                // handled separately, and any other exception propagates.
                await _service.AcquireCloudWorkspaceSeatAsync();
            }
            catch (NoCloudEditorSeatsAvailableException ex)
            {
                _logger.Error("CloudOnboardingJoinWorkspaceVM: No Cloud Editor seat is available to join '{0}': {1}", workspace.Name, ex);
                transfer.Fail(ex);
                _noCloudEditorSeatsAlert.Show();
                // With no seats available, the user sees the alert and is sent back; null is
                // passed because no window is given to close.
                _shell.HandleNavigationIntent(OnboardingIntent.Back, null);
                return;
            }
            catch (SeatDoesNotAllowCloudWorkspaceException ex)
            {
                _logger.Error("CloudOnboardingJoinWorkspaceVM: The seat does not allow joining '{0}': {1}", workspace.Name, ex);
                transfer.Fail(ex);
                // Unlike the no-seat case, the page stays open and shows the message.
                ErrorMessage = _localization.Get("CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message");
                return;
            }

            // The joiner receives the full local workspace collection as well as the transfer
            // attempt.
            var result = await _joiner.JoinAsync(workspace, _workspaceCollectionVM.Workspaces, transfer);

            if (!result.Succeeded)
            {
                // The failure is logged with the exception only when the result carries one.
                if (result.Exception is null)
                {
                    _logger.Error("CloudOnboardingJoinWorkspaceVM: Failed to join workspace '{0}' ({1})", workspace.Name, result.Failure);
                }
                else
                {
                    _logger.Error("CloudOnboardingJoinWorkspaceVM: Failed to join workspace '{0}' ({1}): {2}", workspace.Name, result.Failure, result.Exception);
                }
                // A CloudTerminatedException gets its own message; every other failure shows the
                // generic join-failed text.
                ErrorMessage = result.Exception is CloudTerminatedException
                    ? _localization.Get("CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message")
                    : _localization.Get("CLOUD_ONBOARDING_RETURNING_USERS_JOIN_WORKSPACE_PAGE_join_failed_message");
                return;
            }

            // The transfer is marked successful only after the joiner reports success; then the
            // shell moves to the join confirmation.
            transfer.Succeed();
            _shell.HandleNavigationIntent(OnboardingIntent.ConfirmJoinWorkspace, null);
        }
        finally
        {
            // Re-enables the commands even when an unhandled exception leaves the method.
            IsBusy = false;
        }
    }

    private void LoadWorkspaces()
    {
        // Clearing first keeps repeated initialization from duplicating entries.
        Workspaces.Clear();

        foreach (var workspace in _listBuilder.Build(_workspaceCollectionVM.Workspaces))
        {
            Workspaces.Add(workspace);
        }
    }
}
