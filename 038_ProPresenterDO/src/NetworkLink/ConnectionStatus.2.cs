/*
 * Connection states; Unknown is first, so it is the default value.
 */
namespace ProPresenter.DO.NetworkLink;

public enum ConnectionStatus {
	Unknown,
	Connected,
	Disconnected,
}
