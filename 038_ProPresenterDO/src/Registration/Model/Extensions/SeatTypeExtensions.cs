/*
 * Maps a seat's active flag to the protocol seat type: true gives Active, false gives Inactive.
 */
using P=Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.DO.Registration.Model.Extensions;

internal static class SeatTypeExtensions
{
    public static P.SeatType ToProtoSeatType(this bool isActive) 
        => isActive ? P.SeatType.Active : P.SeatType.Inactive;
}
