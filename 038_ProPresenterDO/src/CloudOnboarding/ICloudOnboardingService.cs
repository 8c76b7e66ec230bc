using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Common.OAuth;
using Pro.CoreApplication;
using Pro.Localization;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding.Model;

namespace ProPresenter.DO.CloudOnboarding
{
    /// <summary>
    /// The zero value is SignedInWithActiveSubscription, so a default OnboardingUserState reads as
    /// signed in, not SignedOut.
    /// </summary>
    public enum OnboardingUserState
    {
        SignedInWithActiveSubscription,
        SignedOut,
        SignedInWithoutActiveSubscription,
        NoNetwork,
        None,
    }

    /// <summary>
    /// Manages cloud onboarding state (signed in with active cloud subscription / not signed in /	signed in without cloud subscription) 
    /// </summary>
    public interface ICloudOnboardingService
    {
        public bool IsOnboardingInProgress { get; set; }

        /// <summary>
        /// Pushes state changes. GetUserState reads the current state on demand.
        /// </summary>
        public IObservable<OnboardingUserState> WhenUserStateChanges { get; }
        
        /// <summary>
        /// Only the cached copy. InspectAndGetPricingOptionsAsync fetches pricing.
        /// </summary>
        public PricingOptionsResponse CachedPricingOptions { get; }
        
        public bool ShouldShow();
        public bool ShouldShowCloudTease();
        public OnboardingUserState GetUserState();

        /// <summary>Walks the workspace and reports where cross-workspace scenarios are
        /// in the way of a cloud conversion. See <see cref="WorkspaceIssueFlags"/>.</summary>
        public Task<(long SizeBytes, WorkspaceIssueFlags Issues)> InspectWorkspaceAsync(CancellationToken ct);

        /// <summary>Same inspection as <see cref="InspectWorkspaceAsync"/>, then fetches cloud pricing.</summary>
        public Task<(bool Success, PricingOptionsResponse Pricing, WorkspaceIssueFlags Issues)> InspectAndGetPricingOptionsAsync(CancellationToken ct);

        /// <summary>
        /// Removes cross-workspace references (cloud to local), then
        /// restruct the cloud workspace to convert media to cloud workspace 
        /// </summary>
        public Task<Guid?> ConvertToCloudAsync(WorkspaceIssueFlags remediation,
            CloudWorkspaceTransferAttempt transfer);

        /// <summary>Starts the background seat refresh.</summary>
        public void StartSeatRefresh();

        /// <summary>
        /// The name is negated: true means no cloud editor seat is available.
        /// </summary>
        public Task<bool> NoCloudEditorSeatAvailableAsync();

        /// <summary>Acquires a cloud editor seat for the just-converted cloud workspace.</summary>
        public Task AcquireCloudWorkspaceSeatAsync();

        public void HandleDismissal(OnboardingUserState currentState, bool skipForNow);

        public void HandleCloudTeaseDismissal(bool remindLater);

    }
}
