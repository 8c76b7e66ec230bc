/*
 * Builds seat information for a license. Each count comes from the response, then from the
 * previous seat info, then -1. The seat type is taken from the new seat type field before the
 * legacy one.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.Model.Extensions;
using SeatType = ProPresenter.DO.Registration.State.ProPresenter.SeatType;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.ProPresenter
{
    public static class SeatInfoExtension
    {
        public static SeatInformation ToSeatInfo(
            this LicenseInfo licenseInfo,
            SeatInformation? previousSeatInfo)
        {
            var type = licenseInfo.RegistrationInfo.ToSeatType();
            // For example, with TotalSeats absent and a previous total of 5 the result is 5, and
            // with no previous info as well it is -1, the marker for an unknown count.
            var total = licenseInfo.TotalSeats?.Presenter ?? previousSeatInfo?.TotalSeats ?? -1;
            var available = licenseInfo.AvailableSeats?.Presenter ?? previousSeatInfo?.AvailableSeats ?? -1;
            var totalCloudEditor = licenseInfo.TotalSeats?.CloudEditor ?? previousSeatInfo?.TotalCloudEditorSeats ?? -1;
            var availableCloudEditor = licenseInfo.AvailableSeats?.CloudEditor ?? previousSeatInfo?.AvailableCloudEditorSeats ?? -1;

            return new SeatInformation(type, total, available, totalCloudEditor, availableCloudEditor);
        }

        public static SeatType ToSeatType(this RegistrationInfo registrationInfo)
        {
            // NewSeatType is used when it maps. If it does not, the legacy SeatType gives
            // Concurrent for anything but Disabled and None for Disabled.
            return registrationInfo.NewSeatType.ToSeatType()
                ?? (registrationInfo.SeatType != Pro.SerializationInterop.RVProtoData.Registration.SeatType.Disabled
                    ? SeatType.Concurrent
                    : SeatType.None);
        }

        public static SeatType? ToSeatType(this NewSeatType newSeatType) => newSeatType switch
        {
            NewSeatType.PcStage => SeatType.None,
            NewSeatType.CloudEditor => SeatType.CloudEditor,
            NewSeatType.PcPresenter => SeatType.Concurrent,
            _ => null,
        };
    }
}
