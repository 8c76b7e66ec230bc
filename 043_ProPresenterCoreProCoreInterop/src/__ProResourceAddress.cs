using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The engine's address of a resource: its ID and type, the layer and slot it plays in, and the
/// trigger that put it there.
/// </summary>
public static class __ProResourceAddress
{
    [StructLayout(LayoutKind.Explicit, Size = 88)]
    public struct __Internal
    {
        [FieldOffset(0)] internal Guid resourceID;
        [FieldOffset(16)] internal ProResourceType resourceType;
        [FieldOffset(20)] internal ProLayerIndex layer;
        [FieldOffset(24)] internal Guid slot;
        [FieldOffset(40)] internal __ProTriggerAddress.__Internal trigger;
    }
}
