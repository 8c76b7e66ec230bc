using System.Runtime.InteropServices;

namespace CoreApplication;

/// <summary>
/// Builds the native side of an <see cref="IManagedNativeCallbackReceiver"/>: a 16-byte object whose
/// first word points at a table of four functions (instance pointer, bytes, error, destroy) that
/// the native library calls with the object itself, and whose second word holds the GC handle of
/// the managed receiver. <c>DestroyNativeObject</c> runs the destroy entry and <c>delete</c> frees
/// the memory. The native library owns the receiver of a one-shot call and frees it after its one
/// callback; subscription receivers are freed by the managed side (Cleanup).
/// </summary>
internal static unsafe class NativeReceiver
{
    private struct Layout
    {
        public void** Table;
        public nint Handle;
    }

    private static readonly void** Table = CreateTable();

    internal static UnmanagedNativeCallbackReceiver* Create(IManagedNativeCallbackReceiver receiver)
    {
        var native = (Layout*)NativeMemory.Alloc((nuint)sizeof(UnmanagedNativeCallbackReceiver));
        native->Table = Table;
        native->Handle = GCHandle.ToIntPtr(GCHandle.Alloc(receiver));
        return (UnmanagedNativeCallbackReceiver*)native;
    }

    private static void** CreateTable()
    {
        var table = (void**)NativeMemory.Alloc(4, (nuint)sizeof(void*));
        table[0] = (delegate* unmanaged<Layout*, void*, void>)&OnInstance;
        table[1] = (delegate* unmanaged<Layout*, byte*, ulong, void>)&OnData;
        table[2] = (delegate* unmanaged<Layout*, void>)&OnError;
        table[3] = (delegate* unmanaged<Layout*, void>)&OnDestroy;
        return table;
    }

    private static IManagedNativeCallbackReceiver Target(Layout* self) => (IManagedNativeCallbackReceiver)GCHandle.FromIntPtr(self->Handle).Target!;

    [UnmanagedCallersOnly]
    private static void OnInstance(Layout* self, void* instance) => Target(self).NativeCallback((nint)instance);

    [UnmanagedCallersOnly]
    private static void OnData(Layout* self, byte* data, ulong length) => Target(self).NativeCallback(new ReadOnlySpan<byte>(data, checked((int)length)).ToArray());

    [UnmanagedCallersOnly]
    private static void OnError(Layout* self) => Target(self).NativeErrorCallback();

    [UnmanagedCallersOnly]
    private static void OnDestroy(Layout* self) => GCHandle.FromIntPtr(self->Handle).Free();
}
