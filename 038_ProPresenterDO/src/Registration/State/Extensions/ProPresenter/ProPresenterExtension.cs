/*
 * Builds the ProPresenter registration state from a verification reply. Without an activation key
 * the result is an UnregisteredState, named after the server's display name when one is set and
 * otherwise the given device name. With a key the result is a CodeState holding the license
 * details, seat information and expiry flags, which are computed against the current build date
 * and the clock.
 */
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.ProPresenter;
using profwLicenseInfo = Pro.SerializationInterop.RVProtoData.Registration.LicenseInfo;
using profwRegistrationInfo = Pro.SerializationInterop.RVProtoData.Registration.RegistrationInfo;
using profwVerificationComplete = Pro.SerializationInterop.RVProtoData.Registration.VerificationComplete;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Registration.State.Extensions.ProPresenter
{
    public static class ProPresenterExtension
    {
        public static IRegistrationState ToProPresenter(this profwVerificationComplete verificationComplete, DateTime currentBuildDate, string deviceName)
        {
            profwLicenseInfo licenseInfo = verificationComplete.License;
            // The != false test is true when the key is empty or null, and also when License or
            // RegistrationInfo is missing, because the null-propagated comparison then yields
            // null, which is not false.
            if (licenseInfo?.RegistrationInfo?.ActivationKey.IsNullOrEmpty() != false)
                {
                // The double negation means this branch runs only when a non-empty display name
                // exists, which then replaces the caller's device name.
                if (!(licenseInfo?.RegistrationInfo?.DisplayName.IsNullOrEmpty() != false))
                {
                    deviceName = licenseInfo.RegistrationInfo.DisplayName;
                }
                return new UnregisteredState(deviceName, licenseInfo?.RegistrationInfo?.LatestAvailableVersion ?? string.Empty);
            }

            profwRegistrationInfo registrationInfo = licenseInfo.RegistrationInfo;
            DateTime expirationDate = registrationInfo.ExpirationDate.FromUnixTimestamp();
            DateTime nonExtendedExpirationDate = registrationInfo.NonExtendedMaintenanceExpirationDate.FromUnixTimestamp();
            // A build is within maintenance if it is dated on or before the non-extended expiry;
            // for example, a build dated one day after that expiry falls outside.
            bool isBuildWithinMaintenance = currentBuildDate <= nonExtendedExpirationDate;

            // isRenewalPeriodOver compares the expiration with the local time at the moment of
            // conversion, so the flag is fixed when the state is built and does not update later.
            return new CodeState(registrationInfo.UserName,
                                 registrationInfo.DisplayName,
                                 registrationInfo.ActivationKey,
                                 registrationInfo.LicenseType.ToLicenseType(),
                                 licenseInfo.ToSeatInfo(),
                                 registrationInfo.DisplayKey,
                                 expirationDate,
                                 nonExtendedExpirationDate,
                                 isRenewalPeriodOver: expirationDate < DateTime.Now,
                                 isBuildWithinMaintenance,
                                 registrationInfo.IsAutoRenewalActive,
                                 registrationInfo.LatestAvailableVersion,
                                 registrationInfo.LatestAvailableBuildNumber,
                                 registrationInfo.HasWorshipHouseMediaSubscription);

        }

        /// <summary>
        /// NotNullWhen(false) tells nullable flow analysis that the string is non-null after a
        /// false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsNullOrEmpty([NotNullWhen(false)] this string? data)
        {
            return string.IsNullOrEmpty(data);
        }
    }
}
