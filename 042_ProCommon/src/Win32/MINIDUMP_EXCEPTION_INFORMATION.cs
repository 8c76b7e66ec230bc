/*
 * Exception details for MiniDumpWriteDump, packed to 4 bytes; ClientPointers marshals as a 4-byte
 * BOOL.
 */
using System.Runtime.InteropServices;

namespace Pro.Common.Win32;

[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct MINIDUMP_EXCEPTION_INFORMATION
{
    public uint ThreadID;
    public IntPtr ExceptionInfo;
    [MarshalAs(UnmanagedType.Bool)]
    public bool ClientPointers;
}
