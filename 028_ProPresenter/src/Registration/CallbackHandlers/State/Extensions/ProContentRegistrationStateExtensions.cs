/*
 * Maps optional subscription info to a ProContent level: missing info means Free, a Stage content
 * license means PartiallyRegisteredStage, and any other license type means Premium.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions
{
    public static class ProContentRegistrationStateExtensions
    {
        public static ProContentRegistrationState ToProContentRegistrationState(this SubscriptionInfo? subscriptionInfo)
        {
            if (subscriptionInfo == null)
            {
                return ProContentRegistrationState.Free;
            }
            else if (subscriptionInfo.ProcontentLicenseType != ProContentLicenseType.Stage)
            {
                return ProContentRegistrationState.Premium;
            }
            else
            {
                return ProContentRegistrationState.PartiallyRegisteredStage;
            }
        }
    }
}
