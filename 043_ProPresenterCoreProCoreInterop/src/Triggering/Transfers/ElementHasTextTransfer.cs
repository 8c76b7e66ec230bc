/*
 * Reads an element-has-text trigger record from a native struct pointer into managed properties.
 * It keeps the pointer so that Apply can write the caller's HasText decision back into that
 * record. The pointer must stay valid until Apply runs.
 */
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class ElementHasTextTransfer : TriggerTransfer
{
    public override ProTriggerTransferType TransferType => ProTriggerTransferType.ElementHasText;
    public Guid ElementID { get; }
    public string ElementName { get; }
    public bool HasText { get; set; }
    public ResourceAddress SlideLink { get; }
    public string StageMessage { get; }
    public unsafe ElementHasTextTransfer(ProElementHasTextTransfer.__Internal* native)
    {
        _native = native;
        // elementID points at 16 bytes that are copied out as a Guid value.
        ElementID = *(Guid*)native->elementID;
        ElementName = StringMarshalling.StringFromCString(native->elementName);
        SlideLink = new(native->slideLink);
        StageMessage = StringMarshalling.StringFromCString(native->stageMessage);
    }
    /// <summary>
    /// Holds the same native record the constructor read from; Apply writes through it.
    /// </summary>
    private unsafe ProElementHasTextTransfer.__Internal* _native;

    internal override unsafe void Apply()
    {
        // Stored as a uint flag: true becomes 1, false becomes 0.
        _native->hasText = (uint)(HasText ? 1 : 0);
    }
}
