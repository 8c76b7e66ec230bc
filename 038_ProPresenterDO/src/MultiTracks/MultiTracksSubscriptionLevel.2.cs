/*
 * Subscription tiers; Unknown is -1 so Disabled is 0, the default.
 */
namespace ProPresenter.DO.MultiTracks;

public enum MultiTracksSubscriptionLevel {

	Unknown = -1,

	Disabled = 0,

	ChartPro = 1,

	SlidePro = 2
}
