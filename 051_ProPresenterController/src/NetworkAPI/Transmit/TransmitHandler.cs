/*
 * Sends the commands that the network command trigger raises. It subscribes in the constructor and
 * turns each command into its protocol message. CanSendCommand decides whether the message is
 * passed on to the command sender.
 */
using Pro.Common.Components;
using Pro.Common.Logging;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit.Command;
using ProPresenterCore.ProCore.Interop;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types;

namespace ProPresenter.Controller.NetworkAPI.Transmit
{
    public class TransmitHandler
    {
        private readonly ICommandSender _commandSender;
        private readonly INetworkCommandTrigger _networkCommandTrigger;

        /// <summary>
        /// When false, commands are dropped, not queued; their messages are still built first.
        /// </summary>
        internal bool CanSendCommand { get; set; } = true;

        public TransmitHandler(ICommandSender commandSender, INetworkCommandTrigger networkCommandTrigger)
        {
            _commandSender = commandSender;
           _networkCommandTrigger = networkCommandTrigger;

            _networkCommandTrigger.TriggerCommand += NetworkCommandTrigger_TriggerCommand;
        }

        private void NetworkCommandTrigger_TriggerCommand(INetworkCommand command)
        {
            // The message is built before CanSendCommand is checked; a null command would give a
            // null message.
            OnSendCommand(command?.GetCommandProto());
        }

        private void OnSendCommand(Pro.SerializationInterop.RVProtoData.NetworkAPI? command)
        {
            if(CanSendCommand)
            {
                _commandSender.SendCommand(command);
            }       
        }
    }
}
