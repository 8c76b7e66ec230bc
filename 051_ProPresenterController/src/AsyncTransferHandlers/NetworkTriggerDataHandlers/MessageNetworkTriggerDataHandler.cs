/*
 * Answers a network trigger data request for a message. It resolves the identifier in the message
 * collection, converts the message to an action, and returns it serialized, returning null at any
 * step that finds nothing.
 */
using ProPresenter.DO.Messages;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Actions;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class MessageNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly MessageCollection? _messages;

        public MessageNetworkTriggerDataHandler(MessageCollection? messages)
        {
            _messages = messages;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            if (_messages is null)
            {
                return null;
            }
            
            // Unlike the look and clear group handlers, a missing message is caught here, before
            // ToAction is ever called.
            var message = id.FindItem(_messages);
            if (message is null)
            {
                return null;
            }

            var action = message.ToAction();
            if (action is null)
            {
                return null;
            }

            return action.ToTriggerDataItem();
        }
    }
}
