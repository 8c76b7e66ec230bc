/*
 * Wraps a 16-byte native response block that has no native constructor here. The public
 * constructor only allocates and registers the block, and AllocHGlobal does not zero memory, so
 * its fields hold unspecified bytes until they are written. The factory methods turn an existing
 * native address into a wrapper, returning a live one from the static weak map or creating a
 * non-owning one. Disposal removes the map entry and frees the block only when this wrapper
 * allocated it.
 */
namespace ProPresenterCore.ProCore.Interop {
    using global::System;
    using global::System.Runtime.InteropServices;

    public unsafe class ProAsyncGetNewContextTransferResponse : IDisposable
    {
        /// <summary>
        /// The header fills offsets 0 to 7 and the clientContext pointer sits at 8, giving 8 + 8 =
        /// 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal header;

            [FieldOffset(8)]
            internal global::System.IntPtr clientContext;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Maps native addresses to wrappers through weak references, so a registered wrapper can
        /// still be collected once no other reference holds it.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncGetNewContextTransferResponse>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncGetNewContextTransferResponse>>();

        /// <summary>
        /// Stays false for wrappers built over an existing pointer. Memory that another party
        /// allocated is therefore never released here.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ProAsyncGetNewContextTransferResponse @managed)
        {
            // Assigning through the indexer replaces any earlier wrapper recorded for the same
            // address.
            NativeToManagedMap[native] = new WeakReference<ProAsyncGetNewContextTransferResponse>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ProAsyncGetNewContextTransferResponse @managed)
        {
            @managed = default;
            // A collected target counts as a miss, just as a missing key does.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProAsyncGetNewContextTransferResponse __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new ProAsyncGetNewContextTransferResponse((void*) native, skipVTables);
        }

        /// <summary>
        /// A zero address gives null. A live mapped wrapper is reused. Otherwise a fresh non-owning
        /// wrapper is built and recorded only when saveInstance is true.
        /// </summary>
        internal static ProAsyncGetNewContextTransferResponse __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProAsyncGetNewContextTransferResponse.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ProAsyncGetNewContextTransferResponse __CreateInstance(ProAsyncGetNewContextTransferResponse.__Internal native, bool skipVTables = false)
        {
            return new ProAsyncGetNewContextTransferResponse(native, skipVTables);
        }

        private static void* __CopyValue(ProAsyncGetNewContextTransferResponse.__Internal native)
        {
            // Copies the value into a new 16-byte unmanaged block that the calling constructor
            // then owns.
            var ret = Marshal.AllocHGlobal(16);
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncGetNewContextTransferResponse.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAsyncGetNewContextTransferResponse(global::ProPresenterCore.ProCore.Interop.ProAsyncGetNewContextTransferResponse.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAsyncGetNewContextTransferResponse(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which makes later disposal do nothing.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAsyncGetNewContextTransferResponse()
        {
            // The 16 bytes are allocated and registered, and no native constructor runs on them.
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAsyncGetNewContextTransferResponse()
        {
            // Frees an owned block if the object is collected without Dispose having been called.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Dispose has already released the block, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // The zero check makes a second Dispose, or a finalizer after Dispose, return at once.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed before the free, so no lookup resolves to memory that is being
            // released.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
