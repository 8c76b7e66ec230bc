using System.Threading.Tasks;
using Pro.CoreApplication;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General;

/// <summary>
/// Switches the active workspace and reports the result through Completed or the returned task.
/// </summary>
public interface IChangeWorkspaceHandler
{
    /// <summary>
    /// Raised after a switch finishes, so listeners such as theme seeding can react to the
    /// completed change.
    /// </summary>
    event System.Action<ChangeWorkspaceCompleted> Completed;

    /// <summary>
    /// Fire-and-forget switch; the outcome is seen only through Completed, not a return value.
    /// </summary>
    void ChangeWorkspace(
        IWorkspace newWorkspace,
        bool publishAfterChange = false,
        bool createdBlankWorkspace = false
    );

    /// <summary>
    /// Switches to the workspace and reports whether it took.
    /// </summary>
    Task<bool> ChangeWorkspaceAsync(
        IWorkspace newWorkspace,
        bool publishAfterChange = false,
        bool showProgress = true
    );

    /// <summary>
    /// Opens a cloud-backed workspace.
    /// </summary>
    Task<bool> OpenRemoteWorkspaceAsync(
        IWorkspace newWorkspace,
        CloudWorkspaceTransferAttempt transfer,
        System.Guid? operationId = null,
        System.Threading.CancellationToken cancellationToken = default,
        bool showProgress = true);

    /// <summary>
    /// "Open as Local Copy".
    /// </summary>
    Task<bool> OpenAsLocalCopyAsync(IWorkspace copy, LocalCopyActivation activation);

    /// <summary>
    /// "Start Fresh".
    /// </summary>
    Task StartFreshAsync(System.Guid migratedLocalId);
}
