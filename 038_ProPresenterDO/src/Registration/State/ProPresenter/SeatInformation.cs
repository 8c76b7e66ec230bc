namespace ProPresenter.DO.Registration.State.ProPresenter;

/// <summary>
/// Information about the seats in the license
/// </summary>
/// <param name="SeatType">Which seat the local user occupies on the license (OPP-5249). Regular seats
/// are full ProPresenter on a User Machine that consume a seat. Studio Machine, Control Surface,
/// and Cloud Editor are the special roles that leave the regular seat pool untouched.</param>
/// <param name="TotalSeats">The number of total seat types</param>
/// <param name="AvailableSeats">The number of available full ProPresenter seats left</param>
/// <param name="TotalCloudEditorSeats">The total number of Cloud Editor seats on the license
/// (OPP-5249). Protocol 2.35 added these fields to the SeatInformation envelope. A value of -1
/// means the seat source didn't ship them (older protocol version or female rescue path fallback),
/// in which case clients should treat the license as having zero Cloud Editor seats available
/// rather than throwing.</param>
/// <param name="AvailableCloudEditorSeats">The number of Cloud Editor seats not currently taken
/// by another registered Cloud Editor installation</param>
public record SeatInformation(SeatType SeatType, int TotalSeats = -1, int AvailableSeats = -1,
	// OPP-5249: -1 sentinel signals "seat source didn't ship Cloud Editor seat math". Older protocol
	// versions (pre-2.35) and female-only rescue paths leave these unset, and consumers need to
	// distinguish that from "really zero" so we don't accidentally permanently downgrade Presenter
	// skus that legitimately have no Cloud Editor seats.
	int TotalCloudEditorSeats = -1, int AvailableCloudEditorSeats = -1)
{
	/// <summary>
	/// True if the seat info has actual data, false if it was constructed without it
	/// </summary>
	public bool HasSeatData => TotalSeats >= 0;

	/// <summary>
	/// True if the seat info populated Cloud Editor counts (protocol 2.35+ from the authoritative
	/// seat evaluation path). Callers should treat false as "the seat source didn't tell us" rather
	/// than "the license has zero Cloud Editor seats".
	/// </summary>
	public bool HasCloudEditorSeatData => TotalCloudEditorSeats >= 0;

	/// <summary>
	/// True when the local user occupies a full ProPresenter seat on this license. Callers that
	/// need to gate full-ProPresenter behavior on a free seat (for example a multiple-machine warning
	/// or license heartbeat path) should check this first.
	/// </summary>
	public bool HoldsSeat => this.SeatType.ConsumesSeat();

	/// <summary>
	/// Returns the count of seats still free on this license for the requested seat type, or null when
	/// the seat source didn't ship that bucket (pre-2.35 wire version or female-only rescue path).
	/// Cloud Editor callers should use this rather than reaching into TotalCloudEditorSeats or
	/// AvailableCloudEditorSeats directly, since the -1 sentinel and "SeatType.CloudEditor vs
	/// isCloudEditorInstall" branching are easy to mix up.
	/// </summary>
	public int? AvailableSeatsFor(SeatType seatType) => seatType switch
	{
		SeatType.CloudEditor => this.AvailableCloudEditorSeats,
		SeatType.Presenter => this.AvailableSeats,
		_ => null
	};

	/// <summary>
	/// Convenience for picker UIs that need to gray out a seat-type option. Returns false when the
	/// requested seat type isn't the local seat and the count says zero. Returns true for the local
	/// seat regardless (it's already held). Treats unknown counts (-1 sentinel) as available so we
	/// fall back to refresh-on-apply rather than permanently disabling the option.
	/// </summary>
	public bool HasAvailableSeatFor(SeatType seatType) =>
		seatType == this.SeatType || this.AvailableSeatsFor(seatType) is not 0;
}
