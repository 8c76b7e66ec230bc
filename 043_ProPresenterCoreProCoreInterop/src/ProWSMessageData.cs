using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// A websocket message for the engine's network listener: its kind (text or binary) and a buffer
/// from ProCore.DataTransferAlloc with its length.
/// </summary>
public unsafe class ProWSMessageData : IDisposable
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct __Internal
    {
        [FieldOffset(0)] internal ProWSDataType dataType;
        [FieldOffset(8)] internal IntPtr buffer;
        [FieldOffset(16)] internal ulong length;
    }

    public IntPtr __Instance { get; } = Marshal.AllocHGlobal(sizeof(__Internal));

    private __Internal* Native => (__Internal*)__Instance;

    public ProWSMessageData() => *Native = default;

    public ProWSDataType DataType { set => Native->dataType = value; }

    public IntPtr Buffer { get => Native->buffer; set => Native->buffer = value; }

    public ulong Length { set => Native->length = value; }

    public void Dispose() => Marshal.FreeHGlobal(__Instance);
}
