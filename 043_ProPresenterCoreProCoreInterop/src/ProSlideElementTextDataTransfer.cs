/*
 * Wraps a 96-byte unmanaged record in a disposable managed object and tracks owned wrappers in a
 * static map keyed by native address. An instance either allocates its own block with AllocHGlobal
 * (the public constructor, or a copy of a struct value) or just borrows a given pointer. Only
 * owned instances are entered in the map, and Dispose frees memory only when the wrapper owns it.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;
public unsafe class ProSlideElementTextDataTransfer : IDisposable
{
    /// <summary>
    /// Set only by the constructors that allocate the block; Dispose checks it to decide whether to
    /// call FreeHGlobal.
    /// </summary>
    protected bool __ownsNativeInstance;
    public IntPtr __Instance { get; protected set; }
    /// <summary>
    /// Owning constructors add entries here and Dispose removes them, so a freed address no longer
    /// maps to a stale wrapper.
    /// </summary>
    internal static readonly ConcurrentDictionary<IntPtr, ProSlideElementTextDataTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProSlideElementTextDataTransfer>();
    internal static ProSlideElementTextDataTransfer __CreateInstance(IntPtr native, bool skipVTables = false)
        => new ProSlideElementTextDataTransfer(native.ToPointer(), skipVTables);
    internal static ProSlideElementTextDataTransfer __CreateInstance(__Internal native, bool skipVTables = false)
        => new ProSlideElementTextDataTransfer(native, skipVTables);
    /// <summary>
    /// Allocates sizeof(__Internal) bytes and copies the struct into it, so the new wrapper owns
    /// its own block rather than borrowing one.
    /// </summary>
    private static void* __CopyValue(__Internal native)
    {
        var ret = Marshal.AllocHGlobal(sizeof(__Internal));
        *(__Internal*) ret = native;
        return ret.ToPointer();
    }
    private ProSlideElementTextDataTransfer(__Internal native, bool skipVTables = false)
        : this(__CopyValue(native), skipVTables)
    {
        __ownsNativeInstance = true;
        NativeToManagedMap[__Instance] = this;
    }
    protected ProSlideElementTextDataTransfer(void* native, bool skipVTables = false)
    {
        // A null pointer leaves __Instance at IntPtr.Zero, which makes a later Dispose a no-op.
        if (native == null)
            return;
        __Instance = new IntPtr(native);
    }
    public ProSlideElementTextDataTransfer()
    {
        __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
        __ownsNativeInstance = true;
        NativeToManagedMap[__Instance] = this;
    }
    ~ProSlideElementTextDataTransfer()
    {
        Dispose(disposing: false);
    }
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
    public virtual void Dispose(bool disposing)
    {
        // This guard makes a second Dispose call, or the finalizer running after Dispose, do
        // nothing.
        if (__Instance == IntPtr.Zero)
            return;
        ProSlideElementTextDataTransfer __dummy;
        NativeToManagedMap.TryRemove(__Instance, out __dummy);
        if (__ownsNativeInstance)
            Marshal.FreeHGlobal(__Instance);
        // Cleared after freeing so the guard above stops a double free.
        __Instance = IntPtr.Zero;
    }

    [StructLayout(LayoutKind.Explicit, Size = 96)]
    public partial struct __Internal
    {
        /// <summary>
        /// Explicit offsets match a 96-byte native layout: pointers and the ulong sit on 8-byte
        /// boundaries, the floats and uints are packed at 40 to 60, and bytes 92 to 95 are padding
        /// after textDataSize.
        /// </summary>
        [FieldOffset(0)]
        internal ProTriggerTransferType type;

        [FieldOffset(8)]
        internal IntPtr slideID;

        [FieldOffset(16)]
        internal IntPtr elementID;

        [FieldOffset(24)]
        internal ulong triggerHandle;

        [FieldOffset(32)]
        internal IntPtr stageMessage;

        [FieldOffset(40)]
        internal float presentationVideoTimeRemaining;

        [FieldOffset(44)]
        internal float announcementVideoTimeRemaining;

        [FieldOffset(48)]
        internal float audioTimeRemaining;

        [FieldOffset(52)]
        internal uint videoLooping;

        [FieldOffset(56)]
        internal uint announcementVideoLooping;

        [FieldOffset(60)]
        internal uint audioLooping;

        [FieldOffset(64)]
        internal IntPtr slideLink;

        [FieldOffset(72)]
        internal IntPtr activePlaylistItemLink;

        [FieldOffset(80)]
        internal IntPtr textData;

        [FieldOffset(88)]
        internal uint textDataSize;
    }
}
