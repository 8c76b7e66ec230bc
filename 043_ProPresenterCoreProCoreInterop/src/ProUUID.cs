using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// A native 16-byte UUID in unmanaged memory; calls take its pointer (__Instance). The memory is
/// freed when the object is collected.
/// </summary>
public unsafe class ProUUID
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct __Internal
    {
    }

    public IntPtr __Instance { get; } = Marshal.AllocHGlobal(sizeof(__Internal));

    public byte[] Bytes
    {
        get => new ReadOnlySpan<byte>((void*)__Instance, sizeof(__Internal)).ToArray();
        set => value.AsSpan(0, sizeof(__Internal)).CopyTo(new Span<byte>((void*)__Instance, sizeof(__Internal)));
    }

    ~ProUUID() => Marshal.FreeHGlobal(__Instance);
}
