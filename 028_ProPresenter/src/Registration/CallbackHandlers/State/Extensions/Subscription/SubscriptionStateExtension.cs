/*
 * Reports the subscription part of the state, looking only at SubscriptionInfo and not at the
 * license. Any non-null SubscriptionInfo gives a SubscribedState with its organization name, and
 * missing info gives UnsubscribedState.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.Subscription
{
    public static class SubscriptionStateExtension
    {
        public static DO.Registration.State.Subscription.ISubscriptionState ToSubscription(
            this VerificationComplete verificationComplete)
        {
            if (verificationComplete.SubscriptionInfo != null)
            {
                return new DO.Registration.State.Subscription.SubscribedState(verificationComplete.SubscriptionInfo.OrganizationName);
            }

            return new DO.Registration.State.Subscription.UnsubscribedState();
        }
    }
}
