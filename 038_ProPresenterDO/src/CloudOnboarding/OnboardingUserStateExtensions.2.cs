namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Extensions for the onboarding user state.
/// </summary>
public static class OnboardingUserStateExtensions
{
    /// <summary>
    /// True when the user is signed in, with or without an active subscription.
    /// </summary>
    public static bool IsSignedIn(this OnboardingUserState state) =>
        state == OnboardingUserState.SignedIn ||
        state == OnboardingUserState.SignedInWithoutActiveSubscription;
}
