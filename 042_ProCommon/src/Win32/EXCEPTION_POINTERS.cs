/*
 * The pointer pair an exception filter receives: the exception record and the CPU context.
 */
using System.Runtime.InteropServices;

namespace Pro.Common.Win32;

[StructLayout(LayoutKind.Sequential)]
public struct EXCEPTION_POINTERS
{
    public nint ExceptionRecord;
    public nint ContextRecord;
}
