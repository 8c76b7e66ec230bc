using ProPresenter.DO.Registration.State.ProPresenter;

namespace ProPresenter.Registration.Model.Extensions;

internal static class SeatTypeExtensions
{
    public static Pro.SerializationInterop.AlraDor.Registration.NewSeatType ToProtoNewSeatType(
        this SeatType seatType)
    {
        switch (seatType)
        {
            case SeatType.EditOperate:
                return Pro.SerializationInterop.AlraDor.Registration.NewSeatType.IsEditOperate;
            case SeatType.DisplayOnly:
                return Pro.SerializationInterop.AlraDor.Registration.NewSeatType.IsDisplayOnly;
            case SeatType.Presentation:
                return Pro.SerializationInterop.AlraDor.Registration.NewSeatType.IsPresentation;
            default:
                // Seat types without a mapping become None instead of throwing.
                return Pro.SerializationInterop.AlraDor.Registration.NewSeatType.None;
        }
    }

    public static Pro.SerializationInterop.AlraDor.Registration.SeatType ToProtoSeatType(
        this SeatType seatType)
    {
        switch (seatType)
        {
            case SeatType.Presentation:
                return Pro.SerializationInterop.AlraDor.Registration.SeatType.Presentation;
            default:
                // Only Presentation keeps its own proto value; EditOperate, DisplayOnly and any
                // other type map to Regular.
                return Pro.SerializationInterop.AlraDor.Registration.SeatType.Regular;
        }
    }
}
