using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// Hands images to the engine: PNG-encoded into a buffer from ProCore.DataTransferAlloc, which the
/// engine frees.
/// </summary>
internal static class ImageHelper
{
    internal static void Encode(BitmapSource source, ref IntPtr buffer, ref ulong size)
    {
        PngBitmapEncoder encoder = new();
        encoder.Frames.Add(BitmapFrame.Create(source));
        using MemoryStream stream = new();
        encoder.Save(stream);
        byte[] bytes = stream.ToArray();
        buffer = ProCore.DataTransferAlloc((uint)bytes.Length);
        Marshal.Copy(bytes, 0, buffer, bytes.Length);
        size = (ulong)bytes.Length;
    }
}
