/*
 * Cdecl callback type that native code invokes with a generated images buffer, its size in bytes
 * and a user data pointer passed through.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace ProPresenterCore.ProCore.Interop
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe delegate void ProTransitionImagesCallback(global::System.IntPtr generatedImagesDataBuffer, int dataSize, global::System.IntPtr userData);
}
