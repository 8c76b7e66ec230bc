/*
 * Assembles the full registration state from one verification response by converting it into
 * subscription, ProPresenter and ProContent parts. The ProPresenter converter receives the
 * previous ProPresenter state so it can reuse the earlier device name and seat counts.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.Registration.CallbackHandlers.State.Extensions.ProPresenter;
using ProPresenter.Registration.CallbackHandlers.State.Extensions.Subscription;
using System;
using ISubscriptionState = ProPresenter.DO.Registration.State.Subscription.ISubscriptionState;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions
{
    public static class RegistrationStateExtension
    {
        public static DO.Registration.State.RegistrationState ToRegistrationState(
            this VerificationComplete verificationComplete, DateTime currentBuildDate, string deviceName,
            DO.Registration.State.RegistrationState previousState)
        {
            // previousState is dereferenced for its ProPresenter part, so the caller must pass a
            // non-null state.
            var registrationState = new DO.Registration.State.RegistrationState(
                SubscriptionState: verificationComplete.ToSubscription(),
                ProPresenter: verificationComplete.ToProPresenter(currentBuildDate, deviceName, previousState.ProPresenter),
                ProContent: verificationComplete.SubscriptionInfo.ToProContentRegistrationState())
            {
                IsSubscription = verificationComplete.License?.Legacy == false
            };

            return registrationState;
        }
    }
}
