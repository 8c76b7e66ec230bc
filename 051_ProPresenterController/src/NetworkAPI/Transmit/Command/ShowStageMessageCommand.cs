/*
 * Outgoing command that carries a text to show as the stage message, built through the
 * ShowStageMessage step.
 */
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class ShowStageMessageCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand
    {
        /// <summary>
        /// Stored as given; no check for null or empty text is made here.
        /// </summary>
        private readonly string _message;

        public ShowStageMessageCommand(string message)
        {
            _message = message;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto()
        {
            return ProtoCommandExtensions.Build(c=>
            {
                c.ShowStageMessage(_message); 
            });
        }
    }
}
