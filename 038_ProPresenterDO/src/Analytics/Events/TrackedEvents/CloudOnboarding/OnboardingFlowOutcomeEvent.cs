/*
 * Holds an onboarding flow result as an analytics event and serializes it into a protobuf
 * OnboardingFlowOutcome message inside the envelope that ProtoEventExtensions.Build creates.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.CloudOnboarding
{
    public record OnboardingFlowOutcomeEvent(OnboardingType OnboardingType,
        OnboardingOutcome Outcome)
        : IAnalyticEvent
    {
        /// <summary>
        /// Both enums are converted by numeric cast, so each local value must share its number with
        /// the matching protobuf value.
        /// </summary>
        public IMessage Serialize() => ProtoEventExtensions.Build(
            e => e.OnboardingFlowOutcome = new OnboardingFlowOutcome()
            {
                OnboardingType = (OnboardingFlowOutcome.Types.OnboardingType)OnboardingType,
                Result = (OnboardingFlowOutcome.Types.Result)Outcome,
            });
    }
}
