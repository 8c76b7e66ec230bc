namespace ProPresenter.UI.ViewModels.CloudOnboarding;

/// <summary>
/// Screens of the cloud onboarding flow, in the order the enum lists them.
/// </summary>
public enum OnboardingStep
{
    /// <summary>
    /// No screen is showing.
    /// </summary>
    None,

    /// <summary>Eligibility Screen</summary>
    Eligibility,

    /// <summary>Pricing</summary>
    Pricing,

    /// <summary>Manage Media</summary>
    ManageMedia,

    /// <summary>Local workspaces</summary>
    LocalWorkspaces,

    /// <summary>Done</summary>
    Done,

    /// <summary>After receiving exchange key</summary>
    JoinWorkspace,

    /// <summary>Local workspace has issues to resolve before converting</summary>
    LocalWithIssues,

    /// <summary>Cloud setup</summary>
    CloudSetup
}
