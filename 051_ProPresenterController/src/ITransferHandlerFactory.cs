/*
 * Contract that supplies a transfer handler for a core manager and a transfer type.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller;

public interface ITransferHandlerFactory
{
    ITransferHandler CreateTransferHandler ( ICoreManager manager, ProTriggerTransferType type );
}
