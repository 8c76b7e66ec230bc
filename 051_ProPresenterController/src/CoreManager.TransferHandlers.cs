using ProPresenter.Controller.Triggering;
using ProPresenterCore.ProCore.Interop.Triggering.AsyncTransfers;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller;

/// <summary>
/// The engine's requests for data while it triggers: each transfer goes to the handler its type
/// names; a type without a handler is left unanswered.
/// </summary>
public partial class CoreManager
{
    private void TriggerTransferHandler(TriggerAddress address, TriggerTransfer transfer)
        => _transferHandlerFactory.CreateTransferHandler(this, transfer.TransferType)?.Handle(address, transfer);

    /// <summary>
    /// A network trigger data request is answered under the trigger handle the engine made for it;
    /// a next cue request with the cue after the current operation's presentation slide or media.
    /// </summary>
    private void AsyncTriggerTransferHandler(TriggerAddress address, AsyncTriggerTransfer transfer)
    {
        if (transfer is NetworkTriggerDataTransfer networkTriggerDataTransfer)
        {
            _networkTriggerDataTransferFactory.Handle(this, networkTriggerDataTransfer, CreateTriggerOperation(networkTriggerDataTransfer.NewTriggerHandle));
        }
        else if (transfer is NextCueAsyncTransfer nextCueTransfer && address.TryGetOperation(out var currOp))
        {
            var nextOp = (Triggering.TriggerOperation)CreateTriggerOperation(nextCueTransfer.NextCueHandle);
            nextCueTransfer.SendNextCue((ResolveNextPresentationCue(currOp, nextOp) ?? ResolveNextMediaCue(currOp, nextOp))!, null!, nextOp);
        }
    }
}
