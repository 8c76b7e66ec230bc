/*
 * Wires incoming network messages to command handlers. The constructor subscribes to the receive
 * service's event. Only messages whose command case is Action are handled, each through a handler
 * made for that one message; every other case is ignored.
 */
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Logging;
using ProPresenter.Controller.NetworkAPI.Receive.Command;

namespace ProPresenter.Controller.NetworkAPI.Receive
{
    public class ReceiveHandler
    {
        private readonly ICommandHandlerFactory _commandHandlerFactory;

        /// <summary>
        /// When false, incoming Action messages are dropped, not queued for later.
        /// </summary>
        internal bool CanHandleCommand { get; set; } = true;

        public ReceiveHandler(IReceiveService clientService, ICommandHandlerFactory commandHandlerFactory)
        {
            _commandHandlerFactory = commandHandlerFactory;

            clientService.CommandReceived +=HandleCommand;
        }

        private void HandleCommand( Pro.SerializationInterop.RVProtoData.NetworkAPI protoNetworkCommand )
        {
            switch ( protoNetworkCommand )
            {
                case { CommandCase: Pro.SerializationInterop.RVProtoData.NetworkAPI.CommandOneofCase.Action }:
                if ( CanHandleCommand == false ) { return; }
                
                // The factory gives null for action kinds it has no handler for, so those messages
                // are silently skipped.
                _commandHandlerFactory.Create(protoNetworkCommand)?.Handle(protoNetworkCommand.Action);
                break;
            }
        }
    }
}
