/*
 * Stores a prop index and a client id, and builds an outgoing network proto that carries a prop
 * trigger action when GetCommandProto is called.
 */
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class TriggerPropCommand : INetworkCommand
	{
		private readonly int _index;

		private readonly int _clientId;

		public TriggerPropCommand(int index, int clientId)
		{
			this._index = index;
			this._clientId = clientId;
		}

		public NetworkAPI GetCommandProto()
		{
			return ProtoCommandExtensions.Build((NetworkAPI c) => ProtoCommandExtensions.TriggerProp(c, this._index, this._clientId));
		}
	}
}
