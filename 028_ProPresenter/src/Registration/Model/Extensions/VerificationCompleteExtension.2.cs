/*
 * Decides license facts from a VerificationComplete result. It treats unlicensed copies and
 * subscription licenses as covering any build, and defers to the RegistrationInfo date check
 * otherwise.
 */
#nullable enable

using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Model.Extensions;

public static class VerificationCompleteExtension
{
    public static bool IsUsingSubscriptionLicense(this VerificationComplete verificationComplete)
    {
        // A null License makes the pattern fail, so this returns false. Legacy must be exactly
        // false.
        return verificationComplete.SubscriptionInfo is not null &&
               verificationComplete.License?.Legacy is false;
    }

    public static bool IsCurrentBuildCoveredByLicense(
        this VerificationComplete verificationComplete,
        DateTime currentBuildDate
    )
    {
        // Check to see if this copy is unlicensed.  It is licensed if the activation key is not empty
        if (!(verificationComplete.License?.RegistrationInfo).IsLicensed())
        {
            // An unlicensed copy, including one with no License or no RegistrationInfo, is
            // reported as covered.
            return true;
        }

        if (IsUsingSubscriptionLicense(verificationComplete))
        {
            // Subscription licenses count as covered regardless of the build date.
            return true;
        }

        // The null-forgiving operator holds: IsLicensed returned true, so RegistrationInfo reached
        // through License? was not null.
        return verificationComplete.License!.RegistrationInfo.IsCurrentBuildCoveredByLicense(currentBuildDate);
    }
}
