/*
 * Contract for turning a network identifier and a trigger operation into one network trigger data
 * item.
 */
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using ProPresenter.Controller.Triggering;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.AsyncTransferHandlers;

public interface INetworkTriggerDataHandler
{
	NetworkTriggerDataItem Handle ( NetworkIdentifier id, ITriggerOperation op );
}
