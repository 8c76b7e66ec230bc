/*
 * Outgoing command that sends a timer's serialized configuration, together with its position in
 * the timer list, as a NetworkAPI message.
 */
using ProPresenter.DO.Timer;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Timer.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
    public class ConfigureTimerCommand : ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand
    {
        /// <summary>
        /// Comes from NetworkCommandFactory, which passes -1 when its timer collection is null.
        /// </summary>
        private readonly int _index;
        private readonly ProPresenter.DO.Timer.TimerBase _timer;

        public ConfigureTimerCommand( int index, TimerBase timer )
        {
            _index = index;
            _timer = timer;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkAPI GetCommandProto()
        {
            return ProtoCommandExtensions.Build(c =>
            {
                // A null timer passes null to ConfigureTimer instead of serializing.
                c.ConfigureTimer(_index, _timer?.Serialize());
            });
        }
    }
}
