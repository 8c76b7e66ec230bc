using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The engine's request for an image (current or next slide, chord chart): the kind, and the
/// buffer and size the answer is written to (see ImageRequestTransfer.Apply).
/// </summary>
public static class ProImageRequestTransfer
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct __Internal
    {
        [FieldOffset(0)] internal ProImageRequestTransferType type;
        [FieldOffset(8)] internal IntPtr image;
        [FieldOffset(16)] internal ulong imageSize;
    }
}
