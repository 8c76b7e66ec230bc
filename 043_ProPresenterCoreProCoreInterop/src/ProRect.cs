using System.Drawing;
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
        internal float x;
        internal float y;
        internal float width;
        internal float height;
    }

    internal ProRect(__Internal native)
    {
        Origin = new PointF(native.x, native.y);
        Size = new SizeF(native.width, native.height);
    }

    public PointF Origin { get; }

    public SizeF Size { get; }
}
