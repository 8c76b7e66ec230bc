namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// User state for the unified cloud onboarding flow.
/// </summary>
public enum OnboardingUserState
{
	/// <summary>
	/// User is not signed in.
	/// </summary>
	SignedOut,

	/// <summary>
	/// User is signed in but has no subscription.
	/// </summary>
	SignedInWithoutActiveSubscription,

	/// <summary>
	/// User is signed in and has an active subscription.
	/// </summary>
	SignedInWithActiveSubscription,

	/// <summary>
	/// No network connectivity.
	/// </summary>
	NoNetwork
}
