/*
 * Derives the ProContent state from optional subscription info. No info means NotSignedIn, a
 * Premium license type means Premium, and any other license type means Free.
 */
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.State.Extensions
{
    public static class ProContentRegistrationStateExtensions
    {
        public static ProContentRegistrationState ToProContentRegistrationState(this SubscriptionInfo? subscriptionInfo)
        {
            if (subscriptionInfo is null)
                return ProContentRegistrationState.NotSignedIn;

            return subscriptionInfo.ProcontentLicenseType == ProContentLicenseType.Premium
                ? ProContentRegistrationState.Premium
                : ProContentRegistrationState.Free;
        }
    }
}
