/*
 * Defines the three callbacks a managed receiver implements (pointer, byte data and error) and an
 * opaque 16-byte native receiver type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CoreApplication;

public interface IManagedNativeCallbackReceiver
{
    void NativeCallback(nint instancePointer);
    void NativeCallback(byte[] protoData);
    void NativeErrorCallback();
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct UnmanagedNativeCallbackReceiver
{
}
