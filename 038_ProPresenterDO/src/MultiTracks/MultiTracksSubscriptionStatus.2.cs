/*
 * Subscription states; default value 0 is Canceled, with Disabled at -1.
 */
namespace ProPresenter.DO.MultiTracks;

public enum MultiTracksSubscriptionStatus {

	Disabled = -1,

	Canceled = 0,

	Active = 1
}
