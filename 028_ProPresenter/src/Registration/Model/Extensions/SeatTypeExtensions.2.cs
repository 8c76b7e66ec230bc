/*
 * Maps the app's seat types onto the two proto seat enums used in registration requests.
 */
#nullable enable
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Model.Extensions;

internal static class SeatTypeExtensions
{
    /// <summary>
    /// Presenter, CloudEditor and Live each have their own NewSeatType value. Any other seat type
    /// becomes Unknown.
    /// </summary>
    public static NewSeatType ToProtoNewSeatType(this DO.Registration.State.ProPresenter.SeatType seatType)
    {
        return seatType switch
        {
            DO.Registration.State.ProPresenter.SeatType.SeatTypeProPresenter => NewSeatType.Presenter,
            DO.Registration.State.ProPresenter.SeatType.SeatTypeCloudEditor => NewSeatType.Editor,
            DO.Registration.State.ProPresenter.SeatType.SeatTypeLive => NewSeatType.Live,
            _ => NewSeatType.Unknown
        };
    }

    /// <summary>
    /// Only Live maps to SeatLive. Every other value, including CloudEditor, becomes SeatPresenter.
    /// </summary>
    public static SeatType ToProtoSeatType(this DO.Registration.State.ProPresenter.SeatType seatType)
    {
        return seatType switch
        {
            DO.Registration.State.ProPresenter.SeatType.SeatTypeLive => SeatType.SeatLive,
            _ => SeatType.SeatPresenter
        };
    }
}
