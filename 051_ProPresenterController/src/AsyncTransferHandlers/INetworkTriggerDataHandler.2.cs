/*
 * Contract that maps a network identifier and a trigger operation to a network trigger data item.
 */
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.AsyncTransferHandlers;

public interface INetworkTriggerDataHandler
{
    NetworkTriggerDataItem Handle(NetworkIdentifier id, ITriggerOperation op);
}
