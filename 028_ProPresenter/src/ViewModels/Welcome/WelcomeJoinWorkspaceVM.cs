/*
 * Lists the cloud workspaces a user can join from the welcome screen, and joins one on request.
 * Initialize fills Workspaces from the list builder, passing it the current workspace collection,
 * then raises a change notification for HasWorkspaces. JoinSelectedWorkspace first acquires a
 * cloud seat, then calls the joiner with a transfer attempt, and moves on to the next screen only
 * if the join succeeds. Navigation targets are not known here; they come in as the two injected
 * actions.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.ViewModels.Settings.Pages.General;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using ProPresenter.Registration.UserInteraction;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Welcome;

public sealed partial class WelcomeJoinWorkspaceVM : ObservableObject, IWelcomeJoinWorkspaceVM
{
    private readonly ICloudJoinableWorkspaceListBuilder _listBuilder;
    private readonly ICloudWorkspaceJoiner _joiner;
    /// <summary>
    /// Navigation callbacks supplied by the caller; this class only invokes them.
    /// </summary>
    private readonly Action _navigateToCreateWorkspace;
    private readonly Action _navigateToAdditionalResources;
    private readonly ILogger _logger;
    private readonly IWorkspaceCollectionVM _workspaceCollectionVM;
    private readonly ICloudOnboardingService _cloudOnboardingService;
    private readonly INoCloudEditorSeatsAlert _noCloudEditorSeatsAlert;
    private readonly IManageWorkspacesWindowProvider _manageWorkspacesWindowProvider;
    private readonly IWorkspaceAnalyticsEventPublisher _workspaceAnalytics;

    public ObservableCollection<IWorkspaceInfo> Workspaces { get; } = [];
    /// <summary>
    /// Computed from the collection and not raised on its own; LoadWorkspacesFromService raises the
    /// notification after it changes Workspaces.
    /// </summary>
    public bool HasWorkspaces => Workspaces.Count > 0;

    public WelcomeJoinWorkspaceVM(
        ICloudJoinableWorkspaceListBuilder listBuilder,
        ICloudWorkspaceJoiner joiner,
        Action navigateToCreateWorkspace,
        Action navigateToAdditionalResources,
        ILogger logger,
        IWorkspaceCollectionVM workspaceCollectionVM,
        ICloudOnboardingService cloudOnboardingService,
        INoCloudEditorSeatsAlert noCloudEditorSeatsAlert,
        IManageWorkspacesWindowProvider manageWorkspacesWindowProvider,
        IWorkspaceAnalyticsEventPublisher workspaceAnalytics)
    {
        _listBuilder = listBuilder;
        _joiner = joiner;
        _navigateToCreateWorkspace = navigateToCreateWorkspace;
        _navigateToAdditionalResources = navigateToAdditionalResources;
        _logger = logger;
        _workspaceCollectionVM = workspaceCollectionVM;
        _cloudOnboardingService = cloudOnboardingService;
        _noCloudEditorSeatsAlert = noCloudEditorSeatsAlert;
        _manageWorkspacesWindowProvider = manageWorkspacesWindowProvider;
        _workspaceAnalytics = workspaceAnalytics;
    }

    /// <summary>
    /// The constructor loads nothing, so Workspaces stays empty until this is called.
    /// </summary>
    public void Initialize()
    {
        LoadWorkspacesFromService();
    }

    [RelayCommand]
    public void CreateNewWorkspace()
    {
        _navigateToCreateWorkspace();
    }

    [RelayCommand]
    public async Task JoinSelectedWorkspace(IWorkspaceInfo workspace)
    {
        // Clearing the selection first means a failed join leaves nothing selected; it is set
        // again only after success.
        SelectedWorkspace = null;

        // Disposed when the method returns on any path; it is failed on seat errors, handed to the
        // joiner, and succeeded only after a successful join.
        using var transfer = new CloudWorkspaceTransferAttempt(
            _workspaceAnalytics,
            Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.Direction.Down,
            Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.CloudWorkspaceTransfer.Types.EntryPoint.FromWelcome);

        try
        {
            // The seat is acquired before joining. Each of the two caught exception types shows
            // its own alert and ends the method; any other exception propagates out of the
            // command.
            await _cloudOnboardingService.AcquireCloudWorkspaceSeatAsync();
        }
        catch (NoCloudEditorSeatsAvailableException ex)
        {
            _logger.Error(
                "WelcomeJoinWorkspaceVM: No Cloud Editor seat is available to join '{0}': {1}",
                workspace.Name,
                ex);

            transfer.Fail(ex);
            _noCloudEditorSeatsAlert.Show();
            return;
        }
        catch (SeatDoesNotAllowCloudWorkspaceException ex)
        {
            _logger.Error(
                "WelcomeJoinWorkspaceVM: The seat does not allow joining '{0}': {1}",
                workspace.Name,
                ex);

            transfer.Fail(ex);
            _manageWorkspacesWindowProvider.ShowSeatDoesNotAllowCloudWorkspaceMessage();
            return;
        }

        // The existing workspaces are passed along with the chosen one.
        var result = await _joiner.JoinAsync(workspace, _workspaceCollectionVM.Workspaces, transfer);

        if (!result.Succeeded)
        {
            // The log message includes the exception only when the result carries one.
            if (result.Exception is null)
            {
                _logger.Error(
                    "WelcomeJoinWorkspaceVM: Failed to join workspace '{0}' ({1})",
                    workspace.Name,
                    result.Failure);
            }
            else
            {
                _logger.Error(
                    "WelcomeJoinWorkspaceVM: Failed to join workspace '{0}' ({1}): {2}",
                    workspace.Name,
                    result.Failure,
                    result.Exception);
            }

            // Only CloudTerminatedException leads to a message for the user; other failures are
            // only logged.
            if (result.Exception is CloudTerminatedException)
            {
                _manageWorkspacesWindowProvider.ShowCloudSyncTerminatedMessage();
            }

            return;
        }

        transfer.Succeed();
        SelectedWorkspace = workspace;
        _navigateToAdditionalResources();
    }

    private void LoadWorkspacesFromService()
    {
        IsLoadingWorkspaces = true;

        try
        {
            // Clearing first keeps repeated calls from adding duplicates.
            Workspaces.Clear();
            foreach (var w in _listBuilder.Build(_workspaceCollectionVM.Workspaces))
            {
                Workspaces.Add(w);
            }
        }
        finally
        {
            // In finally, so the notification and the reset of the loading flag still happen if
            // Build throws, even though Workspaces may then be partly filled.
            OnPropertyChanged(nameof(HasWorkspaces));
            IsLoadingWorkspaces = false;
        }
    }

    /// <summary>
    /// The toolkit generates the public IsLoadingWorkspaces and SelectedWorkspace properties, with
    /// change notification, from these fields.
    /// </summary>
    [ObservableProperty] private bool _isLoadingWorkspaces;
    [ObservableProperty] private IWorkspaceInfo? _selectedWorkspace;
}
