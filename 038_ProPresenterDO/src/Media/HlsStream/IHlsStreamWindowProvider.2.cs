/*
 * Opens windows to create or edit an HLS stream of a given kind for a given destination.
 */
using Pro.Common.Dispatcher;

namespace ProPresenter.DO.Media.HlsStream;

public interface IHlsStreamWindowProvider
{
	HlsStreamWindowResult CreateStream(HlsStreamKind kind, HlsStreamDestination destination);
	HlsStreamWindowResult EditStream(string url, string name, HlsStreamKind kind, HlsStreamDestination destination);
}
