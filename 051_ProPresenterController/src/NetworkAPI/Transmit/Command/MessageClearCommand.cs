/*
 * Turns one message index, set once in the constructor, into a NetworkAPI command proto for
 * clearing.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class MessageClearCommand : INetworkCommand
    {
        private readonly int _index;

        public MessageClearCommand(int index)
        {
            _index = index;
        }

        public RVProtoData.NetworkAPI GetCommandProto()
        {
            // The lambda hands the stored index to ClearMessage, and the readonly field keeps it
            // the same across calls.
            return ProtoCommandExtensions.Build(c => c.ClearMessage(_index));
        }
    }
}
