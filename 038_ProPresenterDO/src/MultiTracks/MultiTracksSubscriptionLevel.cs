namespace ProPresenter.DO.MultiTracks;

public enum MultiTracksSubscriptionLevel
{
	/// <summary>
	/// Unknown is -1, keeping 0 for Disabled. The numbers are stored values and should not shift.
	/// </summary>
	Unknown = -1,

	// This status is used for customers managed by someone else.
	// Since MultiTracks isn't involved in billing, we consider this 'disabled'
	// for actual billable consumption.
	Disabled = 0,

	ChartPro = 1,
	SlidePro = 2
}
