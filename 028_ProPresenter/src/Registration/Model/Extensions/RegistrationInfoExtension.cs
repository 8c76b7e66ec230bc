/*
 * Reads license state from the service's registration info: whether a key exists, which expiration
 * date applies, and whether a given build date falls inside the license.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Model.Extensions;

public static class RegistrationInfoExtension
{
    public static bool IsLicensed([NotNullWhen(true)] this RegistrationInfo? registrationInfo)
    {
        // A null info gives null through ?., which ?? turns into false. A non-null info is
        // licensed only when its activation key is neither null nor empty. NotNullWhen(true) lets
        // callers skip a null check after a true result.
        return !registrationInfo?.ActivationKey.NullableIsNullOrEmpty() ?? false;
    }

    /// <summary>
    /// For subscription types, auto-renewal picks the non-extended maintenance date and no
    /// auto-renewal picks the maintenance date. Every other license type uses ExpirationDate.
    /// </summary>
    public static DateTime SubscriptionExpirationDate(this RegistrationInfo registrationInfo)
    {
        long expirationDate;
        switch (registrationInfo.LicenseType)
        {
            case LicenseType.Subscription:
            case LicenseType.LegacySubscription:
            {
                if (registrationInfo.IsAutoRenewalActive)
                {
                    expirationDate = registrationInfo.NonExtendedMaintenanceExpirationDate;
                }
                else
                {
                    expirationDate = registrationInfo.MaintenanceExpirationDate;
                }

                break;
            }
            default:
            {
                expirationDate = registrationInfo.ExpirationDate;
                break;
            }
        }

        return expirationDate.FromUnixTimestamp();
    }

    /// <summary>
    /// Subscriptions are always judged against the non-extended maintenance date, whatever the
    /// auto-renewal state. A build dated exactly at the expiration still counts as covered because
    /// the comparison is &lt;=.
    /// </summary>
    public static bool IsCurrentBuildCoveredByLicense(this RegistrationInfo registrationInfo, DateTime currentBuildDate)
    {
        long currentBuild = currentBuildDate.ToUnixTimestamp();

        long expirationDate;
        switch (registrationInfo.LicenseType)
        {
            case LicenseType.Subscription:
            case LicenseType.LegacySubscription:
                expirationDate = registrationInfo.NonExtendedMaintenanceExpirationDate;
                break;
            default:
                expirationDate = registrationInfo.ExpirationDate;
                break;
        }

        return currentBuild <= expirationDate;
    }
}
