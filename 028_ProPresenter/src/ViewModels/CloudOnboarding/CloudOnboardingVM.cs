/*
 * Drives the cloud onboarding wizard as a state machine on Step. Pages send intents, and
 * HandleNavigationIntent looks at the current step and then at the intent to choose the next step.
 * It may also publish an analytics outcome or end the flow. Initialize must run before the flow is
 * shown, because it loads the user state, marks onboarding as in progress, starts the seat refresh
 * and resets to Eligibility. Dismiss is the exit path through the view model: it reports the
 * dismissal to the service and then clears the in-progress flag and closes the window.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Analytics.Events.TrackedEvents.CloudOnboarding;
using ProPresenter.DO.CloudOnboarding;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.UI.ViewModels.CloudOnboarding;

namespace ProPresenter.ViewModels.CloudOnboarding;

public sealed partial class CloudOnboardingVM : ObservableObject, ICloudOnboardingVM, ICloudOnboardingShellNavigator
{
    private readonly ICloudOnboardingService _service;
    private readonly ICloudOnboardingAnalyticsEventPublisher _analytics;

    /// <summary>
    /// Mirrors Step, and OnStepChanged raises its change notification whenever Step changes.
    /// </summary>
    public OnboardingStep CurrentPage => Step;

    public CloudOnboardingVM(
        ICloudOnboardingService service,
        ICloudOnboardingAnalyticsEventPublisher analytics)
    {
        _service = service;
        _analytics = analytics;
    }

    /// <summary>
    /// Any intent the current step does not list is ignored and leaves Step unchanged. For example,
    /// Back on Eligibility does nothing. Closeable may be null, and Dismiss then just skips
    /// closing.
    /// </summary>
    public void HandleNavigationIntent(OnboardingIntent intent, ICloseable? closeable)
    {
        switch (Step)
        {
            case OnboardingStep.Eligibility:
                switch (intent)
                {
                    case OnboardingIntent.Continue:
                        Step = OnboardingStep.Pricing;
                        break;
                    case OnboardingIntent.Dismiss:
                        PublishOnboardingOutcome(OnboardingOutcome.SkipForNow);
                        Dismiss(closeable, true);
                        break;
                }
                break;

            case OnboardingStep.Pricing:
                switch (intent)
                {
                    case OnboardingIntent.Back:
                        Step = OnboardingStep.Eligibility;
                        break;
                    case OnboardingIntent.Continue:
                        PublishOnboardingOutcome(OnboardingOutcome.ContinueWithLocal);
                        Step = OnboardingStep.LocalWorkspaces;
                        break;
                    case OnboardingIntent.Convert:
                        PublishOnboardingOutcome(OnboardingOutcome.CreateCloud);
                        // Any issue flag routes through LocalWithIssues, whose Continue then leads
                        // to CloudSetup. With Issues equal to None, the flow goes straight to
                        // CloudSetup.
                        Step = Issues != WorkspaceIssueFlags.None
                            ? OnboardingStep.LocalWithIssues
                            : OnboardingStep.CloudSetup;
                        break;
                    // No outcome is published here; joining is only recorded once confirmed from
                    // the JoinWorkspace step.
                    case OnboardingIntent.JoinWorkspace:
                        Step = OnboardingStep.JoinWorkspace;
                        break;
                }
                break;

            case OnboardingStep.JoinWorkspace:
                switch (intent)
                {
                    case OnboardingIntent.Back:
                        Step = OnboardingStep.Pricing;
                        break;
                    case OnboardingIntent.Continue:
                        PublishOnboardingOutcome(OnboardingOutcome.ContinueWithLocal);
                        Step = OnboardingStep.LocalWorkspaces;
                        break;
                    case OnboardingIntent.Convert:
                        PublishOnboardingOutcome(OnboardingOutcome.CreateCloud);
                        Step = Issues != WorkspaceIssueFlags.None
                            ? OnboardingStep.LocalWithIssues
                            : OnboardingStep.CloudSetup;
                        break;
                    case OnboardingIntent.ConfirmJoinWorkspace:
                        PublishOnboardingOutcome(OnboardingOutcome.JoinCloud);
                        // The join flag is set before Step, so handlers that run on the step
                        // change already see join mode.
                        IsJoiningExistingWorkspace = true;
                        Step = OnboardingStep.CloudSetup;
                        break;
                    case OnboardingIntent.StartOver:
                        // Clears join mode so a later pass through CloudSetup does not carry it
                        // over.
                        IsJoiningExistingWorkspace = false;
                        Step = OnboardingStep.Eligibility;
                        break;
                }
                break;


            case OnboardingStep.LocalWorkspaces:
                switch (intent)
                {
                    case OnboardingIntent.Back:
                        Step = OnboardingStep.Pricing;
                        break;
                    case OnboardingIntent.Continue:
                        // Ends the flow without skip-for-now. No outcome is published here,
                        // because ContinueWithLocal was already recorded on the way into this
                        // step.
                        Dismiss(closeable, false);
                        break;
                }
                break;

            case OnboardingStep.LocalWithIssues:
                switch (intent)
                {
                    case OnboardingIntent.Back:
                        Step = OnboardingStep.Pricing;
                        break;
                    case OnboardingIntent.Continue:
                        Step = OnboardingStep.CloudSetup;
                        break;
                }
                break;

            case OnboardingStep.CloudSetup:
                switch (intent)
                {
                    case OnboardingIntent.Dismiss:
                        PublishOnboardingOutcome(OnboardingOutcome.SkipForNow);
                        Dismiss(closeable, true);
                        break;
                    case OnboardingIntent.StartOver:
                        // Same reset as StartOver from JoinWorkspace: join mode is cleared before
                        // returning to Eligibility.
                        IsJoiningExistingWorkspace = false;
                        Step = OnboardingStep.Eligibility;
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Resets join mode and step on every call so a reused view model always starts at Eligibility.
    /// </summary>
    public void Initialize()
    {
        // The user state is read fresh on each call, and Dismiss later passes it to
        // HandleDismissal.
        UserState = _service.GetUserState();
        _service.IsOnboardingInProgress = true;
        _service.StartSeatRefresh();
        IsJoiningExistingWorkspace = false;
        Step = OnboardingStep.Eligibility;
    }

    private void Dismiss(ICloseable? closeable, bool skipForNow)
    {
        // The finally block clears the in-progress flag and closes the window even if
        // HandleDismissal throws, but the exception still propagates to the caller.
        try
        {
            _service.HandleDismissal(UserState, skipForNow);
        }
        finally
        {
            _service.IsOnboardingInProgress = false;
            closeable?.Close();
        }
    }

    private void PublishOnboardingOutcome(OnboardingOutcome outcome)
    {
        // Every outcome is tagged with the NewToCloud onboarding type.
        _analytics.OnboardingFlowOutcome(OnboardingType.NewToCloud, outcome);
    }

    partial void OnStepChanged(OnboardingStep value)
    {
        OnPropertyChanged(nameof(CurrentPage));
    }

    [ObservableProperty]
    private OnboardingUserState _userState;

    [ObservableProperty]
    private WorkspaceIssueFlags _issues;

    [ObservableProperty]
    private bool _isJoiningExistingWorkspace;

    /// <summary>
    /// Holds the enum's default value until Initialize sets Eligibility.
    /// </summary>
    [ObservableProperty]
    private OnboardingStep _step;
}
