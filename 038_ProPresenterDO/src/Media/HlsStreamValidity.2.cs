/*
 * Says whether an HLS stream was accepted or could not be read.
 */
namespace ProPresenter.DO.Media;

public enum HlsStreamValidity
{
	Accepted,
	Unreadable
}
