/*
 * Wraps a discovered link member status as a network entity, exposing its name and the IP and port
 * to connect to, with the port cast to int.
 */
using ProLink = Pro.SerializationInterop.RVProtoData.ProLink;

namespace ProPresenter.Controller.NetworkAPI
{
    public class AvailableDevice : INetworkEntity
    {
        private readonly ProLink.Types.MemberStatus _device;
        public string Name => _device.Name;

        public AvailableDevice(ProLink.Types.MemberStatus device)
        {
            _device = device;
        }

        public (string Ip, int Port) GetConnectionInfo()
        {
            return (_device.Ip, (int) _device.Port);
        }
    }
}
