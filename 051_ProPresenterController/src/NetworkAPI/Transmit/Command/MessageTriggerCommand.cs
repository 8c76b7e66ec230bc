/*
 * Builds an outgoing network proto that triggers the message at a given index, with that message's
 * tokens and a client id.
 */
using ProPresenter.DO.Messages;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class MessageTriggerCommand : INetworkCommand
	{
		private readonly int _index;

		private readonly Message _message;

		private readonly int _clientId;

		public MessageTriggerCommand(int index, Message message, int clientId)
		{
			this._index = index;
			this._message = message;
			this._clientId = clientId;
		}

		public NetworkAPI GetCommandProto()
		{
			// The tokens are read from the message when this method runs, not when the command is
			// constructed.
			return ProtoCommandExtensions.Build((NetworkAPI c) => ProtoCommandExtensions.TriggerMessage(c, this._index, this._message.Tokens, this._clientId));
		}
	}
}
