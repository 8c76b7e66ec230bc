/*
 * Maps the application's seat types to the two protocol seat enums that registration messages use.
 */
using ProPresenter.DO.Registration.State.ProPresenter;

namespace ProPresenter.Registration.Model.Extensions;

internal static class SeatTypeExtensions
{
    /// <summary>
    /// Each of the three known seat types has its own new-seat value. Any other value maps to None.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Registration.NewSeatType ToProtoNewSeatType(
        this SeatType seatType)
    {
        switch (seatType)
        {
            case SeatType.LocalEditor:
                return Pro.SerializationInterop.RVProtoData.Registration.NewSeatType.IsEditOperate;
            case SeatType.StudioMachine:
                return Pro.SerializationInterop.RVProtoData.Registration.NewSeatType.IsDisplayOnly;
            case SeatType.Presenter:
                return Pro.SerializationInterop.RVProtoData.Registration.NewSeatType.IsPresentation;
            default:
                return Pro.SerializationInterop.RVProtoData.Registration.NewSeatType.None;
        }
    }

    /// <summary>
    /// Unlike ToProtoNewSeatType, this mapping has no None result.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Registration.SeatType ToProtoSeatType(
        this SeatType seatType)
    {
        switch (seatType)
        {
            case SeatType.Presenter:
                return Pro.SerializationInterop.RVProtoData.Registration.SeatType.Presentation;
            default:
                // Only Presenter keeps its own proto value; LocalEditor, StudioMachine and any
                // other type map to Regular.
                return Pro.SerializationInterop.RVProtoData.Registration.SeatType.Regular;
        }
    }
}
