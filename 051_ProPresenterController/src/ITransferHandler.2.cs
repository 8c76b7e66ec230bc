/*
 * A factory builds an ITransferHandler per core manager and ProTriggerTransferType, and that
 * handler processes trigger transfers sent to a TriggerAddress.
 */
using ProPresenterCore.ProCore;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

public interface ITransferHandler
{
	void Handle(TriggerAddress address, TriggerTransfer transfer);
}

public interface ITransferHandlerFactory
{
	ITransferHandler CreateTransferHandler(ICoreManager manager, ProTriggerTransferType type);
}
