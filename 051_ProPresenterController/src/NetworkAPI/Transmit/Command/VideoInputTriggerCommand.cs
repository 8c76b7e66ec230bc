/*
 * Stores a video input index and a client id, and builds an outgoing network proto that carries a
 * video input trigger action when GetCommandProto is called.
 */
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class VideoInputTriggerCommand : INetworkCommand
	{
		private readonly int _index;

		public readonly int _clientId;

		public VideoInputTriggerCommand(int index, int clientId)
		{
			this._index = index;
			this._clientId = clientId;
		}

		public NetworkAPI GetCommandProto()
		{
			return ProtoCommandExtensions.Build((NetworkAPI c) => ProtoCommandExtensions.VideoInputTrigger(c, this._index, this._clientId));
		}
	}
}
