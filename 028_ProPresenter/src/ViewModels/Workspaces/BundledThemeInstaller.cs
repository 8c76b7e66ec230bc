using System.Runtime.CompilerServices;
using Pro.CoreApplication.Workspace;
using Pro.Common.Logging;
using Pro.Entity.Persistence;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Workspaces;
using ProPresenter.ViewModels.Settings.Pages.General;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Installs the bundled themes into a workspace once it is active, including a newly created
/// blank workspace.
/// </summary>
public sealed class BundledThemeInstaller : IBundledThemeInstaller, IDisposable
{
    /// <summary>
    /// The bundled themes' folder, relative to the application's base directory.
    /// </summary>
    public const string BundledThemesRelativePath = "resources\\Sample Content\\Themes";

    private readonly ICloudWorkspaceService _workspaceService;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    private readonly IRegistrationStateProvider _registration;
    private readonly IChangeWorkspaceHandler _changeWorkspaceHandler;
    private readonly ICommonPathsWrapper _commonPaths;
    private readonly ILogger _logger;
    /// <summary>
    /// Keyed weakly by the notification object, so an entry lives only as long as that notification
    /// does and repeated deliveries of the same instance reuse one install task.
    /// </summary>
    private readonly ConditionalWeakTable<ChangeWorkspaceCompleted, Task> _installs = new();
    /// <summary>
    /// Guards the look-up-then-add on the table so two threads handling the same notification
    /// cannot both start an install.
    /// </summary>
    private readonly Lock _installsLock = new();

    /// <summary>
    /// Creates the installer and subscribes to the app's workspace-change notifications.
    /// </summary>
    public BundledThemeInstaller(
        ICloudWorkspaceService workspaceService,
        IAuthoritativeDocumentSnapshotProvider snapshotProvider,
        IRegistrationStateProvider registration,
        IChangeWorkspaceHandler changeWorkspaceHandler,
        ICommonPathsWrapper commonPaths,
        ILogger logger)
    {
        _workspaceService = workspaceService;
        _snapshotProvider = snapshotProvider;
        _registration = registration;
        _changeWorkspaceHandler = changeWorkspaceHandler;
        _commonPaths = commonPaths;
        _logger = logger;
        // The subscription is removed in Dispose; without it the handler keeps this instance
        // reachable.
        changeWorkspaceHandler.Completed += ChangeWorkspaceHandler_Completed;
    }

    /// <summary>
    /// The bundled themes' location, resolved from the process's base directory.
    /// </summary>
    public static string BundledThemesPath => Path.Combine(AppContext.BaseDirectory, BundledThemesRelativePath);

    /// <summary>
    /// Whether the bundled themes should install, and whether the install persists the rollout
    /// generation, which it does for a newly created blank workspace.
    /// </summary>
    public static (bool ShouldInstall, bool PersistRolloutGeneration) Plan(
        bool isCloudWorkspace,
        bool seatAllowsCloudEditing,
        bool createdBlankWorkspace)
    {
        // A cloud workspace whose seat cannot edit the cloud gets nothing; every other case
        // installs, local workspaces included.
        if (isCloudWorkspace && !seatAllowsCloudEditing)
        {
            return (false, false);
        }

        // Only a newly created blank workspace persists the rollout generation, e.g. (false, true,
        // true) gives (true, true) and (false, false, false) gives (true, false).
        return (true, createdBlankWorkspace);
    }

    /// <summary>
    /// Installs the bundled themes into <paramref name="workspace"/> when it is active, logging any
    /// failures.
    /// </summary>
    public async Task InstallAfterActivationAsync(IWorkspace workspace, bool createdBlankWorkspace)
    {
        // An inactive workspace is skipped silently; ActiveRow is what gives a switched-to
        // workspace the chance to be seen as active here.
        if (!workspace.Active)
        {
            return;
        }

        var plan = Plan(
            workspace.WorkspaceType is WorkspaceType.Cloud or WorkspaceType.CloudWorkspaceGroup,
            _registration.Registration?.SeatAllowsCloudWorkspaceCreation == true,
            createdBlankWorkspace);
        if (!plan.ShouldInstall)
        {
            return;
        }

        // Every failure is logged here and never rethrown, which is why the event handler can
        // discard the task.
        try
        {
            var install = await _workspaceService.InstallBundledThemesAsync(
                BundledThemesPath,
                _snapshotProvider.Generation,
                plan.PersistRolloutGeneration);
            // Per-folder failures do not stop the run; they are logged one by one and the totals
            // are still reported.
            foreach (var failure in install.Failed)
            {
                _logger.Error("Bundled theme {0} was not installed: {1}", failure.Folder, failure.Reason);
            }

            _logger.Info(
                "Bundled themes installed={0} alreadyPresent={1} rolloutSequence={2}",
                install.Installed.Count,
                install.AlreadyPresent.Count,
                install.RolloutSequence);
        }
        catch (Exception exception)
        {
            _logger.Error("Bundled theme install failed: {0}", exception);
        }
    }

    /// <summary>
    /// Installs once per workspace-change notification, sharing one in-flight operation for the same
    /// notification.
    /// </summary>
    public Task InstallAfterChangeAsync(ChangeWorkspaceCompleted completed)
    {
        // A failed change never installs and is not recorded, so a later call with the same
        // notification checks again.
        if (!completed.Success)
        {
            return Task.CompletedTask;
        }

        using (_installsLock.EnterScope())
        {
            if (_installs.TryGetValue(completed, out var existing))
            {
                return existing;
            }

            // The task is created while the lock is held, so it is registered before any other
            // caller can look the notification up.
            var install = InstallAfterActivationAsync(ActiveRow(completed.NewWorkspace), completed.CreatedBlankWorkspace);
            _installs.Add(completed, install);
            return install;
        }
    }

    /// <summary>
    /// Stops listening to workspace changes.
    /// </summary>
    public void Dispose()
    {
        _changeWorkspaceHandler.Completed -= ChangeWorkspaceHandler_Completed;
    }

    /// <summary>
    /// Starts the install for a workspace-change notification; the install logs its own failures.
    /// </summary>
    private void ChangeWorkspaceHandler_Completed(ChangeWorkspaceCompleted completed)
    {
        // Fire-and-forget: the task is discarded because InstallAfterActivationAsync catches and
        // logs its own exceptions.
        _ = InstallAfterChangeAsync(completed);
    }

    /// <summary>
    /// The active row with the same local id as <paramref name="switchedTo"/>; <paramref name="switchedTo"/>
    /// itself when it is active, has no local id, or no active row matches.
    /// </summary>
    private IWorkspace ActiveRow(IWorkspace switchedTo)
    {
        // The notification can carry a row that is not marked active; the matching active row from
        // the common paths is preferred so the active check does not skip the install.
        return switchedTo.Active || switchedTo.LocalId is not { } localId
            ? switchedTo
            : _commonPaths.Workspaces.FirstOrDefault(row => row.Active && row.LocalId == localId) ?? switchedTo;
    }
}
