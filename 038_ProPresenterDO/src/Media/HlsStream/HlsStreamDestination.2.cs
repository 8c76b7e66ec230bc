/*
 * Lists the places an HLS stream can be sent to.
 */
namespace ProPresenter.DO.Media.HlsStream;

public enum HlsStreamDestination
{
	Action,
	Playlist,
	MediaBin,
	AudioBin,
}
