/*
 * Outcome of discovery: active, port already in use, or failed.
 */
namespace ProPresenter.Controller.NetworkAPI;

public enum DiscoveryState
{
	Active,
	PortInUse,
	Failed,
}
