/*
 * Availability of media, with Unset as the value 0.
 */
namespace ProPresenter.DO.Media;

public enum MediaAvailability
{
	Unset, Downloading, Missing, Ready
}
