/*
 * Reads a prop's ID and name from a native prop cue block; the handle, cue data and client data
 * are not read, and Apply writes nothing.
 */
using System;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class PropCueTransfer : TriggerTransfer
{
    private unsafe ProPropCueTransfer.__Internal* _native;

    public override ProTriggerTransferType TransferType => ProTriggerTransferType.PropCue;

    public Guid PropID { get; }

    public string PropName { get; }

    public unsafe PropCueTransfer(ProPropCueTransfer.__Internal* native)
    {
        _native = native;

        // Copies the 16 bytes at propID into a Guid.
        PropID = *(Guid*)_native->propID;
        PropName = StringMarshalling.StringFromCString(_native->propName);
    }

    internal override void Apply()
    {
    }
}
