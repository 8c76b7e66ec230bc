/*
 * Contract that handles a network trigger data transfer for a core manager and a trigger
 * operation, and returns nothing.
 */
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

namespace ProPresenter.Controller.AsyncTransferHandlers;

public interface INetworkTriggerDataTransferFactory
{
	void  Handle ( ICoreManager manager, NetworkTriggerDataTransfer networkTriggerDataTransfer, Triggering.ITriggerOperation op );
}
