using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The header every synchronous trigger transfer of the engine starts with: its type, which
/// tells the record it belongs to (see TriggerTransfer.FromNative).
/// </summary>
public class ProTriggerTransfer
{
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct __Internal
    {
        [FieldOffset(0)] internal ProTriggerTransferType type;
    }
}
