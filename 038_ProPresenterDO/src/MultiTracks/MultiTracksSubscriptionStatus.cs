/*
 * Explicit values fix the integers: Disabled is -1, Canceled 0, Active 1.
 */
namespace ProPresenter.DO.MultiTracks;

public enum MultiTracksSubscriptionStatus
{
	Disabled = -1,
	Canceled = 0,
	Active = 1
}
