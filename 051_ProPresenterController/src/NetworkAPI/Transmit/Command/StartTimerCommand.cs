/*
 * Turns one timer index, set once in the constructor, into a NetworkAPI command proto.
 */
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class StartTimerCommand : INetworkCommand
    {
        private readonly int _index;

        public StartTimerCommand(int index)
        {
            _index = index;
        }

        public RVProtoData.NetworkAPI GetCommandProto()
        {
            // The lambda hands the stored index to StartTimer, and the readonly field keeps it the
            // same across calls.
            return ProtoCommandExtensions.Build(c => c.StartTimer(_index));
        }
    }
}
