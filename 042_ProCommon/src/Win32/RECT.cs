/*
 * A native rectangle stored as edges and converted to origin-plus-size rectangles. For example,
 * Left 10 and Right 110 give Width 100. The conversion to int is explicit; the conversion to
 * double is implicit.
 */
using System.Runtime.InteropServices;
using Pro.Common.Mathematics;

namespace Pro.Common.Win32;

[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;

    public int Width => Right - Left;
    public int Height => Bottom - Top;

    public static explicit operator Rect<int>(RECT rect) => new(rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);

    public static implicit operator Rect<double>(RECT rect) => new(rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);
}
