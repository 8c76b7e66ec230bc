/*
 * Reads license facts from the core's RegistrationInfo. It decides whether a copy is licensed,
 * when its subscription expires, and whether the running build's date falls within the license.
 * Government subscription license types read different date fields from all other types.
 */
#nullable enable

using System.Diagnostics.CodeAnalysis;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Model.Extensions;

public static class RegistrationInfoExtension
{
    /// <summary>
    /// Licensed means the ActivationKey is neither null nor empty. A null RegistrationInfo gives
    /// false. NotNullWhen(true) lets callers use the value without a null check after a true
    /// result.
    /// </summary>
    public static bool IsLicensed([NotNullWhen(true)] this RegistrationInfo? registrationInfo)
    {
        return !(registrationInfo?.ActivationKey).NullableIsNullOrEmpty();
    }

    public static DateTime SubscriptionExpirationDate(this RegistrationInfo registrationInfo)
    {
        // For government monthly or annual subscriptions, the date depends on auto-renewal: with
        // auto-renewal on it is NonExtendedMaintenanceExpirationDate, otherwise
        // MaintenanceExpirationDate. Every other license type uses ExpirationDate.
        var unixTimeStamp = registrationInfo.LicenseType switch
        {
            LicenseType.SubscriptionGovernmentMonthly or LicenseType.SubscriptionGovernmentAnnual
                => registrationInfo.IsAutoRenewalActive
                    ? registrationInfo.NonExtendedMaintenanceExpirationDate
                    : registrationInfo.MaintenanceExpirationDate,
            _ => registrationInfo.ExpirationDate
        };

        return unixTimeStamp.FromUnixTimestamp();
    }

    public static bool IsCurrentBuildCoveredByLicense(
        this RegistrationInfo registrationInfo,
        DateTime currentBuildDate
    )
    {
        // The build date and the license dates are compared as Unix timestamps.
        var current = currentBuildDate.ToUnixTimestamp();

        // For the government types, coverage always uses the non-extended maintenance date,
        // whatever the auto-renewal setting, unlike SubscriptionExpirationDate above.
        var maintenanceExpirationDateUnix = registrationInfo.LicenseType switch
        {
            LicenseType.SubscriptionGovernmentMonthly or LicenseType.SubscriptionGovernmentAnnual
                => registrationInfo.NonExtendedMaintenanceExpirationDate,
            _ => registrationInfo.ExpirationDate
        };

        // The comparison is inclusive. A build timestamp of 1000 against a limit of 1000 counts as
        // covered, while 1001 does not.
        return current <= maintenanceExpirationDateUnix;
    }
}
