/*
 * Entry point for outgoing network commands. Each On method asks the command factory for a command
 * and raises TriggerCommand with it. TransmitHandler subscribes to that event and does the actual
 * sending, so this class never talks to the core itself.
 */
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit.Command;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit
{
    public class NetworkCommandTrigger : ProPresenter.Controller.NetworkAPI.Transmit.INetworkCommandTrigger
    {
        private readonly INetworkCommandFactory _commandFactory;

        public NetworkCommandTrigger(INetworkCommandFactory commandFactory)
        {
            _commandFactory = commandFactory;
        }

        /// <summary>
        /// Raised once for each non-null command; with no subscribers, commands are dropped.
        /// </summary>
        public event Action<ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand>? TriggerCommand;
      
        public void OnConfigureTimer(TimerData timer)
        {
            OnTriggerCommand(_commandFactory.CreateConfigureTimerCommand(timer));
        }

        public void OnPlay( ProLayerIndex layer )
        {
            OnTriggerCommand(_commandFactory.CreatePlayTransportCommand(layer));
        }

        public void OnPause( ProLayerIndex layer )
        {
            OnTriggerCommand(_commandFactory.CreatePauseTransportCommand(layer));
        }

        public void OnSkipBackward( ProLayerIndex layer, int seconds)
        {
            OnTriggerCommand(_commandFactory.CreateSkipBackwardTransportCommand(layer, seconds));
        }

        public void OnSkipForward( ProLayerIndex layer, int seconds )
        {
            OnTriggerCommand(_commandFactory.CreateSkipForwardTransportCommand(layer, seconds));
        }

        public void OnGotoEnd( ProLayerIndex layer, int secondsToEnd )
        {
            OnTriggerCommand(_commandFactory.CreateGotoEndTransportCommand(layer, secondsToEnd));
        }

        public void OnChangeStageLayout(StageScreenLayoutMap stageScreenLayoutMap)
        {
            OnTriggerCommand(_commandFactory.CreateStageLayoutCommand(stageScreenLayoutMap));
        }

        public void OnShowStageMessage(string message)
        {
            OnTriggerCommand(_commandFactory.CreateStageShowMessageCommand(message));
        }

        public void OnHideStageMessage()
        {
            OnTriggerCommand(_commandFactory.CreateStageHideMessageCommand());
        }

        public void OnPrerollComplete(int clientID, bool failed)
        {
            // Built directly rather than through the factory, since it needs none of the factory's
            // collections.
            OnTriggerCommand(new ProPresenter.Controller.NetworkAPI.Transmit.Command.PrerollCompleteCommand(clientID, failed));
        }

        /// <summary>
        /// Null commands from the factory are dropped here, so subscribers never receive null.
        /// </summary>
        private void OnTriggerCommand(ProPresenter.Controller.NetworkAPI.Transmit.Command.INetworkCommand? command)
        {
            if (command is null) { return; }

            TriggerCommand?.Invoke(command);
        }
    }
}
