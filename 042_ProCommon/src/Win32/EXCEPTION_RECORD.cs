using System.Runtime.InteropServices;

namespace Pro.Common.Win32;

/// <summary>The head of an EXCEPTION_RECORD, read through a pointer: only the exception code.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct EXCEPTION_RECORD
{
    public uint Code;
}
