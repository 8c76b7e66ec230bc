/*
 * The Unicode OS version record that RtlGetVersion fills in place. The sequential layout must
 * match the native record field for field, including the inline 128-character CSDVersion buffer.
 * Because CharSet is Unicode, Marshal.SizeOf counts that buffer as 256 bytes.
 */
using System.Runtime.InteropServices;

namespace Pro.Common.Win32;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct OSVERSIONINFOEXW
{
    public uint OSVersionInfoSize;
    public uint MajorVersion;
    public uint MinorVersion;
    public uint BuildNumber;
    public uint PlatformId;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
    public string CSDVersion;
    public ushort ServicePackMajor;
    public ushort ServicePackMinor;
    public ushort SuiteMask;
    public byte ProductType;
    public byte Reserved;

    /// <summary>An empty info with its size set, ready for RtlGetVersion.</summary>
    public static OSVERSIONINFOEXW Empty => new() { OSVersionInfoSize = (uint)Marshal.SizeOf<OSVERSIONINFOEXW>(), CSDVersion = string.Empty };
}
