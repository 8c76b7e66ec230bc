// Stand-in for the native registration library (RegistrationClient.dll), which makes the licence
// decisions. It keeps a session per context and refuses every command: nothing is activated,
// registered or unlocked, and no callback is ever sent.
using System.Runtime.InteropServices;

namespace RegistrationNative;

public static unsafe class Exports
{
    [StructLayout(LayoutKind.Sequential)]
    struct Context { public IntPtr Callback; public void* UserContext; }

    [UnmanagedCallersOnly(EntryPoint = "createContext")]
    public static void* CreateContext(IntPtr callback, void* userContext, byte* flags, ulong size)
    {
        var context = (Context*)NativeMemory.Alloc((nuint)sizeof(Context));
        *context = new Context { Callback = callback, UserContext = userContext };
        return context;
    }

    [UnmanagedCallersOnly(EntryPoint = "executeCommand")]
    public static byte ExecuteCommand(void* context, byte* buf, ulong size) => 0;

    [UnmanagedCallersOnly(EntryPoint = "destroyContext")]
    public static void DestroyContext(void* context) => NativeMemory.Free(context);
}
