using System.Threading.Tasks;

using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// What the "this workspace can't be opened" dialog decided.
/// </summary>
public enum WorkspaceUnavailableChoice
{
    /// <summary>
    /// Nothing means the user dismissed the dialog and no action follows.
    /// </summary>
    Nothing,

    OpenAsLocalCopy,

    RemoveFromDevice,
}

public enum WorkspaceUnavailableReason
{
    NoCloudSeat,
    OtherOrganization,
    SignedOut,
    CloudTerminated,
}

/// <summary>
/// Tells the user that a workspace they're about to open can't be opened.
/// </summary>
public interface IWorkspaceUnavailablePrompt
{
    /// <summary>
    /// reason selects the explanation shown.
    /// </summary>
    Task<WorkspaceUnavailableChoice> ShowAsync(WorkspaceUnavailableReason reason, string? ownerOrganizationName = default);
}
