/*
 * Stores library, presentation and slide indexes together with a client id. When GetCommandProto
 * is called, it passes all four values in that order to build an outgoing library trigger proto.
 */
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class LibraryTriggerCommand : INetworkCommand
	{
		public readonly int _library;

		public readonly int _presentation;

		public readonly int _slide;

		public readonly int _clientId;

		public LibraryTriggerCommand(int library, int presentation, int slide, int clientId)
		{
			this._library = library;
			this._presentation = presentation;
			this._slide = slide;
			this._clientId = clientId;
		}

		public NetworkAPI GetCommandProto()
		{
			return ProtoCommandExtensions.Build((NetworkAPI c) => ProtoCommandExtensions.LibraryTrigger(c, this._library, this._presentation, this._slide, this._clientId));
		}
	}
}
