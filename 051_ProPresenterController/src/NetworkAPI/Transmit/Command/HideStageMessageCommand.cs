/*
 * Outgoing command with no parameters; it asks for the stage message to be hidden.
 */
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;
namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class HideStageMessageCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand
    {
        public Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto()
        {
            return ProtoCommandExtensions.Build(c=>
            {
                c.HideStageMessage(); 
            });
        }
    }
}
