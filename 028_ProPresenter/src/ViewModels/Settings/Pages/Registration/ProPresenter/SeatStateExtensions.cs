#nullable enable

using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    internal static class SeatStateExtensions
    {
        /// <summary>
        /// Lists every enum value, including states not offered for unlock codes.
        /// </summary>
        public static IReadOnlyCollection<SeatState> AllSeatStates { get; } = System.Enum.GetValues<SeatState>();

        /// <summary>
        /// Order here sets the order of SelectableSeatStates, since the filter below keeps it.
        /// </summary>
        public static IReadOnlyCollection<SeatState> UnlockCodeSeatStates { get; } = [ SeatState.Presenter, SeatState.NotInSeat];

        public static SeatState ToSeatState(this SeatType seatType)
        {
            // Any seat type other than Presenter or CloudEditor maps to NotInSeat, so new enum
            // members fall through silently.
            return seatType switch
            {
                SeatType.Presenter => SeatState.Presenter,
                SeatType.CloudEditor => SeatState.CloudEditor,
                _ => SeatState.NotInSeat,
            };
        }

        public static IReadOnlyCollection<SeatState> SelectableSeatStates(this SeatInformation seatInfo)
        {
            // CloudEditor is never offered here, even with free CloudEditor seats; an empty
            // result means no listed state has a free seat.
            return [ ..UnlockCodeSeatStates.Where(seatState => seatInfo.HasAvailableSeatFor(seatState.ToSeatType()))];
        }

        public static SeatType ToSeatType(this SeatState seatState)
        {
            return seatState switch
            {
                SeatState.CloudEditor => SeatType.CloudEditor,
                SeatState.Presenter => SeatType.Presenter,
                _ => SeatType.NotInSeat,
            };
        }
    }
}
