using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop.Utility;

/// <summary>
/// Reads the NUL-terminated UTF-8 strings of the native records; a null pointer reads as empty.
/// </summary>
public static class StringMarshalling
{
    public static string StringFromCString(IntPtr cString) => Marshal.PtrToStringUTF8(cString) ?? string.Empty;
}
