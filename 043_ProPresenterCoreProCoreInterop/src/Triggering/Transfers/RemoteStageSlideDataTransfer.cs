using System;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

/// <summary>
/// Holds the current slide address, plus text and notes the app fills in for the current and next
/// slide. Apply is not overridden here.
/// </summary>
public class RemoteStageSlideDataTransfer : TriggerTransfer
{
    unsafe ProRemoteStageSlideDataTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.RemoteStageSlideData;

    public ResourceAddress CurrentSlideAddress { get; }

    public string CurrentSlideText { get; set; } = string.Empty;

    public string CurrentSlideNotes { get; set; } = string.Empty;

    public string CurrentSlideRTFNotes { get; set; } = string.Empty;

    public Guid NextSlideID { get; set; } = Guid.Empty;

    public string NextSlideText { get; set; } = string.Empty;

    public string NextSlideNotes { get; set; } = string.Empty;

    public string NextSlideRTFNotes { get; set; } = string.Empty;

    public unsafe RemoteStageSlideDataTransfer(ProRemoteStageSlideDataTransfer.__Internal* native)
    {
        _native = native;

        // Only the address is read from native memory; every other property defaults to empty
        // until the app sets it.
        CurrentSlideAddress = new ResourceAddress(native->slideAddress);
    }
}
