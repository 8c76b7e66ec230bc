/*
 * Holds per-client authentication and control-permission flags as settable booleans.
 */
namespace ProPresenter.Controller.Remote;

internal class RemoteClient
{
    public bool IsAuthenticated { get; set; }

    public bool CanControl { get; set; }
}
