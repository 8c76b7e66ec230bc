using System.Runtime.InteropServices;

namespace CoreApplication;

/// <summary>
/// Entry points of the version 1 media service: unsubscribing, and destroying and freeing (with its
/// size) a native receiver.
/// </summary>
internal static unsafe class Module1
{
    [DllImport(NativeMethods.Library)] internal static extern void MediaServiceUnsubscribeV1(MediaServiceV1* service);
    [DllImport(NativeMethods.Library, EntryPoint = "DestroyNativeObject")] internal static extern void ax(UnmanagedNativeCallbackReceiver* instance);
    [DllImport(NativeMethods.Library, EntryPoint = "delete")] internal static extern void delete(UnmanagedNativeCallbackReceiver* memory, ulong size);
}
