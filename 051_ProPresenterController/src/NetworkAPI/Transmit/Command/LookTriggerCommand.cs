/*
 * Turns one look index, set once in the constructor, into a NetworkAPI command proto.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class LookTriggerCommand : INetworkCommand
    {
        private readonly int _index;

        public LookTriggerCommand(int index)
        {
            _index = index;
        }

        public RVProtoData.NetworkAPI GetCommandProto()
        {
            // The lambda hands the stored index to Look, and the readonly field keeps it the same
            // across calls.
            return ProtoCommandExtensions.Build(c => c.Look(_index));
        }
    }
}
