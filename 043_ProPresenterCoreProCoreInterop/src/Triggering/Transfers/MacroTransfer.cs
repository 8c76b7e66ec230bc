/*
 * Reads a macro's ID and name from a native macro transfer block into read-only properties; Apply
 * writes nothing back.
 */
using System;
using ProPresenterCore.ProCore.Interop.Utility;

namespace ProPresenterCore.ProCore.Interop.Triggering.Transfers;

public class MacroTransfer : TriggerTransfer
{
    private readonly unsafe ProMacroTransfer.__Internal* _native;
    
    public override ProTriggerTransferType TransferType => ProTriggerTransferType.Macro;

    public Guid MacroID { get; }

    public string MacroName { get; }

    public unsafe MacroTransfer(ProMacroTransfer.__Internal* native)
    {
        _native = native;

        // macroID is treated as a pointer to 16 bytes, which are copied into a Guid.
        MacroID = *(Guid*)_native->macroID;
        MacroName = StringMarshalling.StringFromCString(_native->macroName);
    }

    /// <summary>
    /// Has no native block; Apply never touches _native.
    /// </summary>
    public unsafe MacroTransfer()
    {
        _native = null;

        MacroID = Guid.Empty;
        MacroName = string.Empty;
    }

    internal override void Apply()
    {
    }
}
