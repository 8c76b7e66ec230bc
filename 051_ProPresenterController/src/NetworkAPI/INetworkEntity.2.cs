/*
 * A named network peer that reports its IP address and port.
 */
namespace ProPresenter.Controller.NetworkAPI
{
    public interface INetworkEntity
    {
        string Name { get; }
        
        (string ip, int port) GetConnectionInfo();
    }
}
