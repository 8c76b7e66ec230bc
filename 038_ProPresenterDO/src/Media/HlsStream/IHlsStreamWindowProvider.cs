/*
 * Opens a window to create an HLS stream, or to edit an existing one's URL and name.
 */
namespace ProPresenter.DO.Media.HlsStream;

public interface IHlsStreamWindowProvider
{
	HlsStreamWindowResult CreateStream(HlsStreamKind kind, HlsStreamDestination destination);
	HlsStreamWindowResult EditStream(string url, string name, HlsStreamKind kind, HlsStreamDestination destination);
}
