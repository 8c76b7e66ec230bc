using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    public record ChangeWorkspaceCompleted(
        IWorkspace OldWorkspace,
        IWorkspace NewWorkspace,
        WorkspaceChangeOutcome Outcome,
        bool PublishAfterChange,
        bool CreatedBlankWorkspace = false,
        bool FailureUnreported = false)
    {
        /// <summary>
        /// ActivatedIncomplete counts as success, so a partial open also converts to true through the
        /// implicit bool operator.
        /// </summary>
        public bool Success => Outcome is WorkspaceChangeOutcome.Activated or WorkspaceChangeOutcome.ActivatedIncomplete;
        public static implicit operator bool(ChangeWorkspaceCompleted value) => value.Success;
    }
}
