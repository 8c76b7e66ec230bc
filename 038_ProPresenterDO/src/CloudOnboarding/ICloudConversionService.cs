using System;
using System.Threading.Tasks;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;

namespace ProPresenter.DO.CloudOnboarding
{
    /// <summary>
    /// Runs the "convert local workspace to cloud" sequence.
    /// </summary>
    public interface ICloudConversionService
    {
        /// <summary>
        /// Returns Guid?, so a call can complete without an id. ICloudOnboardingService declares
        /// the same signature.
        /// </summary>
        Task<Guid?> ConvertToCloudAsync(WorkspaceIssueFlags workspaceIssues, CloudWorkspaceTransferAttempt transfer);
    }
}
