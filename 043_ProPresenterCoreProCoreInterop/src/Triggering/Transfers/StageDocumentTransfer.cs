/*
 * Keeps a pointer to a native stage document block; it reads no fields from it, and Apply writes
 * nothing back.
 */
namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class StageDocumentTransfer : TriggerTransfer
{
    private unsafe ProStageDocumentTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.StageDocument;

    public unsafe StageDocumentTransfer(ProStageDocumentTransfer.__Internal* native)
    {
        _native = native;
    }

    internal override void Apply()
    {
    }
}
