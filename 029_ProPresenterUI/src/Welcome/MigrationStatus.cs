/*
 * Onboarding enums: a three-step migration state and the set of welcome pages.
 */
namespace ProPresenter.UI.Welcome;

public enum MigrationStatus
{
    Init,
    InProgress,
    Completed
}

public enum WelcomePage
{
    SignIn,
    Intro,
    JoinWorkspace,
    CreateWorkspace,
    Migration,
    ScreenConfiguration,
    Settings,
    SampleContent,
    DownloadContent,
    AdditionalResources,
    Appendix
}
