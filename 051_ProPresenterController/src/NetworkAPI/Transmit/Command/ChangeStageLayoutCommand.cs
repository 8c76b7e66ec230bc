/*
 * Outgoing command that asks for stage screens to switch layouts. It carries (screen index, layout
 * index) pairs and turns them into a NetworkAPI message through the ChangeStageLayout builder
 * step.
 */
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class ChangeStageLayoutCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand
    {
        /// <summary>
        /// The sequence reference is stored as passed, not copied into a list of its own.
        /// </summary>
        private readonly IEnumerable<(int screenIndex, int layoutIndex)> _assignments;

        public ChangeStageLayoutCommand(IEnumerable<(int screenIndex, int layoutIndex)> assignments)
        {
            _assignments = assignments;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto()
        {
            return ProtoCommandExtensions.Build(c =>
            {
                c.ChangeStageLayout(_assignments); 
            });
        }
    }
}
