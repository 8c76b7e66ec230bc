/*
 * Publishes the result of an onboarding flow by building an OnboardingFlowOutcomeEvent from the
 * type and outcome and passing it to the shared EventPublisher.
 */
using Pro.DO.Analytics;
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.CloudOnboarding
{
    public class CloudOnboardingAnalyticsEventPublisher : ICloudOnboardingAnalyticsEventPublisher
    {
        public void OnboardingFlowOutcome(OnboardingType onboardingType, OnboardingOutcome outcome)
        {
            EventPublisher.Publish(new OnboardingFlowOutcomeEvent(onboardingType, outcome));
        }
    }
}
