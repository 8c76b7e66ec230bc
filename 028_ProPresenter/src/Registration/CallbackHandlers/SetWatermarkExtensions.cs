/*
 * Decides from a SetWatermark message whether the watermark should be removed. Registration and an
 * active seat are both required, and the capabilities of the new seat type decide the rest.
 */
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.CallbackHandlers.State.Extensions.ProPresenter;
using Pro.SerializationInterop.RVProtoData.Registration;
using SeatType = ProPresenter.DO.Registration.State.ProPresenter.SeatType;

namespace ProPresenter.Registration.CallbackHandlers
{
    public static class SetWatermarkExtensions
    {
        public static bool RemovesWatermark(this SetWatermark watermark)
        {
            if (!watermark.IsRegistered)
                return false;

            if (!watermark.ActiveSeat)
                return false;

            SeatType? seatType = SeatInfoExtension.ToSeatType(watermark.NewSeatType);

            // When the new seat type maps to no SeatType, the watermark is removed anyway, because
            // both earlier checks have already passed.
            if (!seatType.HasValue)
                return true;

            return SeatTypeCapabilities.RemovesWatermark(seatType.Value);
        }
    }
}
