/*
 * Shared frame for every transport command. GetCommandProto first builds a transport action with
 * the mapped layer and no action chosen. It then hands that transport message to
 * OnTransportCommand, where each subclass sets its one action field. This keeps layer mapping in
 * one place, and subclasses only fill in the action. The layer is fixed at construction.
 */
using ProPresenter.Controller.NetworkAPI;
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public abstract class TransportCommandBase : ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand
    {
        private readonly ProLayerIndex _layer;

        public TransportCommandBase( ProLayerIndex layer )
        {
            _layer = layer;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto()
        {
            var protoCommand = ProtoCommandExtensions.Build( c =>
            {
                // Starts with no action chosen, so the message has a layer but no operation until
                // a subclass fills one in.
                c.Transport( API_Transport.TransportActionOneofCase.None, ToProtoTransportLayer( _layer ) );
            } );

            // Must run after Build, because it edits the Action.Transport object that Build
            // created.
            OnTransportCommand( protoCommand.Action.Transport );

            return protoCommand;
        }

        /// <summary>
        /// The default does nothing, leaving the transport with its layer but no action.
        /// </summary>
        protected virtual void OnTransportCommand( API_Transport protoTransport )
        {

        }

        /// <summary>
        /// PresentationBackground and VideoTransition both map to Video; any layer not listed maps to None.
        /// </summary>
        private static TransportLayer ToProtoTransportLayer( ProLayerIndex layer ) => layer switch
        {
            ProLayerIndex.PresentationForeground => TransportLayer.Slide,
            ProLayerIndex.PresentationBackground or ProLayerIndex.VideoTransition => TransportLayer.Video,
            ProLayerIndex.Presentation => TransportLayer.Presentation,
            _ => TransportLayer.None
        };
    }
}
