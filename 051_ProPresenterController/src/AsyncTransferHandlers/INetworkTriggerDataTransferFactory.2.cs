/*
 * Declares one void handler that receives a core manager, a network trigger data transfer and the
 * trigger operation it belongs to.
 */
using ProPresenter.Controller.Triggering;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;

namespace ProPresenter.Controller.AsyncTransferHandlers;

public interface INetworkTriggerDataTransferFactory
{
	void Handle(ICoreManager manager, NetworkTriggerDataTransfer networkTriggerDataTransfer, ITriggerOperation op);
}
