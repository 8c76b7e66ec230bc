/*
 * Holds the reply to a seat type change: its outcome, new activation info, and the available and
 * total seat counts.
 */
namespace Pro.Registration.InteropData
{
    internal class ChangeSeatTypeResponse
    {
        public Result Result { get; set; }
        public string ActivationInfo { get; set; }
        public SeatCountData AvailableSeats { get; set; }
        public SeatCountData TotalSeats { get; set; }
    }
}
