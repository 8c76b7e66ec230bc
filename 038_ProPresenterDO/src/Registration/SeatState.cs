/*
 * Lists two seat states, each with a LocalizedString key; Active is 0.
 */
using Pro.Localization;

namespace ProPresenter.DO.Registration;

public enum SeatState
{
	[LocalizedString("REGISTRATION_WINDOW_SEAT_ACTIVE_title")]
	Active,
	[LocalizedString("REGISTRATION_WINDOW_SEAT_INACTIVE_title")]
	Inactive,
}
