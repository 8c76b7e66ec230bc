/*
 * Observable collection of network entities that also reports a discovery state and accepts
 * updates from a protobuf network environment.
 */
using Pro.Common.Collections;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

public interface INetworkEnvironment : INotifyEnumerableChanged<INetworkEntity>
{
	DiscoveryState DiscoveryState { get; }

	void Update( ProLink.Types.ZeroConfig.Types.NetworkEnvironment proto );
}
