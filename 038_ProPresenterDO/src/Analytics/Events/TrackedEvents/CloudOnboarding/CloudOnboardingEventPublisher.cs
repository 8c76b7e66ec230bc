/*
 * Reports how a cloud onboarding flow ended, pairing the onboarding kind with the choice made,
 * from skipping to creating or joining a cloud.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.CloudOnboarding
{
	public enum OnboardingType
	{
		NewToCloud,
		NewUser,
	}

	public enum OnboardingOutcome
	{
		SkipForNow,
		ContinueWithLocal,
		CreateCloud,
		JoinCloud
	}

	public interface ICloudOnboardingAnalyticsEventPublisher
	{
		void OnboardingFlowOutcome(OnboardingType onboardingType, OnboardingOutcome outcome);
	}
}
