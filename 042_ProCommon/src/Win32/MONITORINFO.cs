using System.Runtime.InteropServices;

namespace Pro.Common.Win32;

[StructLayout(LayoutKind.Sequential)]
public struct MONITORINFO
{
    public int Size;
    public RECT RcMonitor;
    public RECT RcWork;
    public uint Flags;

    /// <summary>An empty info with its size set, ready for GetMonitorInfoW.</summary>
    public static MONITORINFO Empty => new() { Size = Marshal.SizeOf<MONITORINFO>() };
}
