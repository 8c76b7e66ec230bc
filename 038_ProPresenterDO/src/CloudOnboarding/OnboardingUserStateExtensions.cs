namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Extension methods for OnboardingUserState.
/// </summary>
public static class OnboardingUserStateExtensions
{
	/// <summary>
	/// Returns true if the user is signed in (with or without active subscription).
	/// </summary>
	public static bool IsSignedIn(this OnboardingUserState state)
	{
		// NoNetwork counts as not signed in, since GetUserState reports it before checking
		// registration.
		return state is OnboardingUserState.SignedInWithActiveSubscription
			or OnboardingUserState.SignedInWithoutActiveSubscription;
	}
}
