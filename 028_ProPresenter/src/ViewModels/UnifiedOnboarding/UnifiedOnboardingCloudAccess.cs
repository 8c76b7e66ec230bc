/*
 * Cloud access states for onboarding, from checking through availability and failure cases.
 */
namespace ProPresenter.ViewModels.UnifiedOnboarding;

public enum UnifiedOnboardingCloudAccess
{
    Checking,
    Available,
    SignedOut,
    NoSubscription,
    Offline,
    Unknown,
    Unavailable,
}
