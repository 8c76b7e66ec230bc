/*
 * Stores a path of integer indexes and a client id, and builds an outgoing network proto that
 * carries a media trigger action when GetCommandProto is called.
 */
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class MediaTriggerCommand : INetworkCommand
	{
		public readonly int[] _path;

		public readonly int _clientId;

		public MediaTriggerCommand(int[] path, int clientId)
		{
			this._path = path;
			this._clientId = clientId;
		}

		public NetworkAPI GetCommandProto()
		{
			return ProtoCommandExtensions.Build((NetworkAPI c) => ProtoCommandExtensions.MediaTrigger(c, this._path, this._clientId));
		}
	}
}
