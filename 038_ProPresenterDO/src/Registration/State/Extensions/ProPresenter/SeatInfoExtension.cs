/*
 * Builds seat information from license info, which must carry RegistrationInfo. Seats count as
 * sharable unless the seat type is Exclusive, and a missing total or available seat count becomes
 * -1.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.ProPresenter;
using profwLicenseInfo = Pro.SerializationInterop.RVProtoData.Registration.LicenseInfo;

namespace ProPresenter.DO.Registration.State.Extensions.ProPresenter
{
    public static class SeatInfoExtension
    {
        public static SeatInformation ToSeatInfo(this profwLicenseInfo licenseInfo)
        {
            bool isSharableSeats = licenseInfo.RegistrationInfo.SeatType != SeatType.Exclusive;

            return new SeatInformation(isSharableSeats, licenseInfo.TotalSeats?.Basic ?? -1, licenseInfo.AvailableSeats?.Basic ?? -1);
        }
    }
}
