/*
 * Builds the ProPresenter part of the registration state from a verification response and chooses
 * one of three records. Without a licensed registration it gives an UnregisteredState whose device
 * name comes from GetDeviceName. With a subscription license it gives a SubscribedState, and
 * otherwise a CodeState that carries the registration key and maintenance date. The previous state
 * from the caller supplies both the fallback device name and, through ToSeatInfo, any seat counts
 * the response lacks.
 */
using Pro.Common.Utility;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.Model.Extensions;
using System;
using Pro.Common.Nullability;
using IRegistrationState = ProPresenter.DO.Registration.State.ProPresenter.IRegistrationState;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.ProPresenter
{
    public static class ProPresenterExtension
    {
        public static IRegistrationState ToProPresenter(
            this VerificationComplete verificationComplete, 
            DateTime currentBuildDate, 
            string deviceName,
            IRegistrationState previousState)
        {
            var licenseInfo = verificationComplete.License;
            // A null License makes the whole test null, and ?? true then treats it as unlicensed,
            // so a missing license and an unlicensed one both take this branch.
            if (!licenseInfo?.RegistrationInfo.IsLicensed() ?? true)
            {
                return new UnregisteredState(
                    DeviceName: GetDeviceName(licenseInfo, previousState, deviceName),
                    LatestAvailableVersion: licenseInfo?.RegistrationInfo?.LatestAvailableVersion ?? string.Empty);
            }

            // License is non-null here, because a null one returned above.
            var registrationInfo = licenseInfo.RegistrationInfo;
            var expirationDate = registrationInfo.ExpirationDate.FromUnixTimestamp();

            if (verificationComplete.IsUsingSubscriptionLicense())
            {
                return 
                    new SubscribedState(
                        UserName: registrationInfo.UserName,
                        DeviceName: registrationInfo.DisplayName,
                        ActivationKey: registrationInfo.ActivationKey,
                        LicenseType: registrationInfo.LicenseType.ToLicenseType(),
                        SeatInfo: verificationComplete.License.ToSeatInfo((previousState as IRegisteredState)?.SeatInfo),
                        LatestAvailableVersion: registrationInfo.LatestAvailableVersion,
                        IsTryoutLicense: registrationInfo.LicenseType == Pro.SerializationInterop.RVProtoData.Registration.LicenseType.Unknown,
                        ExpirationDate: expirationDate)
                    {
                        // Subscription expiry is judged by
                        // RegistrationInfoExtension.SubscriptionExpirationDate against UTC now,
                        // not by the ExpirationDate passed above.
                        IsExpired = RegistrationInfoExtension.SubscriptionExpirationDate(registrationInfo) < DateTime.UtcNow,
                    };
            }

            var nonExtendedMaintenanceExpirationDate = registrationInfo.NonExtendedMaintenanceExpirationDate.FromUnixTimestamp();

            return new CodeState(
                UserName: registrationInfo.UserName,
                DeviceName: registrationInfo.DisplayName,
                ActivationKey: registrationInfo.ActivationKey,
                LicenseType: registrationInfo.LicenseType.ToLicenseType(),
                SeatInfo: licenseInfo.ToSeatInfo((previousState as IRegisteredState)?.SeatInfo),
                RegistrationKey: registrationInfo.DisplayKey,
                ExpirationDate: expirationDate,
                MaintenanceExpirationDate: nonExtendedMaintenanceExpirationDate,
                IsExpired: expirationDate < DateTime.Now,
                IsCurrentBuildCoveredByLicense: registrationInfo.IsCurrentBuildCoveredByLicense(currentBuildDate),
                IsAutoRenewalActive: registrationInfo.IsAutoRenewalActive,
                LatestAvailableVersion: registrationInfo.LatestAvailableVersion);
        }

        /// <summary>
        /// Returns the first non-empty device name: the license's DisplayName, then the previous
        /// state's name, then the caller's name, which may itself be null or empty. previousState
        /// must not be null.
        /// </summary>
        private static string GetDeviceName(LicenseInfo? licenseInfo, IRegistrationState previousState,
            string? currentDeviceName)
        {
            if (!licenseInfo?.RegistrationInfo?.DisplayName.NullableIsNullOrEmpty() ?? false)
            {
                return licenseInfo.RegistrationInfo.DisplayName;
            }

            if (!previousState.DeviceName.NullableIsNullOrEmpty())
            {
                return previousState.DeviceName;
            }

            return currentDeviceName;
        }
    }
}
