/*
 * Answers license questions directly from a verification-complete message.
 */
using ProPresenter.DO.Registration.Model;
using ProPresenter.Registration.Model.Extensions;

namespace ProPresenter.Registration.Model.Extensions;

public static class VerificationCompleteExtension
{
    public static bool IsUsingSubscriptionLicense(this Pro.SerializationInterop.RVProtoData.Registration.VerificationComplete verificationComplete)
    {
        // A missing License counts as legacy, so the result is true only when SubscriptionInfo
        // exists, License exists and Legacy is false.
        return verificationComplete.SubscriptionInfo != null && !(verificationComplete.License?.Legacy ?? true);
    }

    /// <summary>
    /// Determines if the given date will be compatible with the current license
    /// </summary>
    public static bool IsCurrentBuildCoveredByLicense(this Pro.SerializationInterop.RVProtoData.Registration.VerificationComplete verificationComplete, DateTime currentBuildDate)
    {
        // A missing License makes the whole ?. chain null, and ?? true turns that into covered. An
        // unlicensed registration is also covered.
        if (!verificationComplete.License?.RegistrationInfo.IsLicensed() ?? true) return true;

        // Non-legacy subscriptions are covered for every build date, without any date check.
        if (verificationComplete.IsUsingSubscriptionLicense()) return true;

        return verificationComplete.License.RegistrationInfo.IsCurrentBuildCoveredByLicense(currentBuildDate);
    }

}
