/*
 * Turns one prop index, set once in the constructor, into a NetworkAPI command proto.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class ClearPropCommand : INetworkCommand
    {
        private readonly int _index;

        public ClearPropCommand(int index)
        {
            _index = index;
        }

        public RVProtoData.NetworkAPI GetCommandProto()
        {
            // The lambda hands the stored index to ClearProp, and the readonly field keeps it the
            // same across calls.
            return ProtoCommandExtensions.Build(c => c.ClearProp(_index));
        }
    }
}
