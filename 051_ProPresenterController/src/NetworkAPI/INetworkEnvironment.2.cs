/*
 * An observable collection of network entities, refreshed from a ProLink zero-config environment
 * protobuf.
 */
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI
{
    public interface INetworkEnvironment : INotifyEnumerableChanged<INetworkEntity>
    {
        void Update(ProLink.Types.ZeroConfig.Types.NetworkEnvironment proto);
    }
}
