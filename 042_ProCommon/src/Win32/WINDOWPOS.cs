/*
 * A native window position record; Cx and Cy hold the width and height, and Flags holds SWP
 * values.
 */
using System.Runtime.InteropServices;

namespace Pro.Common.Win32;

[StructLayout(LayoutKind.Sequential)]
public struct WINDOWPOS
{
    public IntPtr Hwnd;
    public IntPtr HwndInsertAfter;
    public int X;
    public int Y;
    public int Cx;
    public int Cy;
    public uint Flags;
}
