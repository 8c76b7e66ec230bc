using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// A native rectangle of 16 bytes, held inside device records (see ProVideoOutputDevice).
/// </summary>
public class ProRect
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct __Internal
    {
    }
}
