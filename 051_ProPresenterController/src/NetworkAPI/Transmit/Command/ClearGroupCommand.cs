/*
 * Turns one group index, set once in the constructor, into a NetworkAPI command proto.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class ClearGroupCommand : INetworkCommand
    {
        private readonly int _index;

        public ClearGroupCommand(int index)
        {
            _index = index;
        }

        public RVProtoData.NetworkAPI GetCommandProto()
        {
            // The lambda passes the stored index to ClearGroup, and the readonly field keeps it
            // the same across calls.
            return ProtoCommandExtensions.Build(c => c.ClearGroup(_index));
        }
    }
}
