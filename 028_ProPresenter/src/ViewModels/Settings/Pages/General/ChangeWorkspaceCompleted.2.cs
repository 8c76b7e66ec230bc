using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Settings.Pages.General
{
    /// <summary>
    /// The outcome of a workspace change, reported once it has finished.
    /// </summary>
    public record ChangeWorkspaceCompleted(IWorkspace OldWorkspace, IWorkspace NewWorkspace, WorkspaceChangeOutcome Outcome, bool PublishAfterChange, bool CreatedBlankWorkspace = false)
    {
        /// <summary>
        /// True when the change put the new workspace in place.
        /// </summary>
        public bool Success => Outcome is WorkspaceChangeOutcome.Completed;

        /// <summary>
        /// Lets callers test a completion as a bool: true for Completed, false for any
        /// other outcome.
        /// </summary>
        public static implicit operator bool(ChangeWorkspaceCompleted value) => value.Success;
    }
}
