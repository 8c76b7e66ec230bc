using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The engine's address of a trigger: the cue and action IDs, the trigger handle and the client
/// data (a GCHandle) given when it was triggered.
/// </summary>
public static class __ProTriggerAddress
{
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public struct __Internal
    {
        [FieldOffset(0)] internal Guid cue;
        [FieldOffset(16)] internal Guid action;
        [FieldOffset(32)] internal ulong handle;
        [FieldOffset(40)] internal IntPtr clientData;
    }
}
