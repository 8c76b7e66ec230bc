/*
 * Exposes a 32-byte native record holding a transfer type, slide and element identifier pointers,
 * and a 64-bit handle. A wrapper either owns its block, allocated in the public constructor or
 * copied from an __Internal value, or borrows one from a native address. Owned blocks are
 * registered in a static map of weak references keyed by address, which __GetOrCreateInstance
 * checks first. Cleanup, whether reached through Dispose or the finalizer, unregisters the
 * address, frees owned memory and sets __Instance to Zero.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProStartMonitoringTransfer : IDisposable
    {
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Size = 32)]
        public partial struct __Internal
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            /// <summary>
            /// The pointer is at 8, so bytes after type up to 8 are alignment padding.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(8)]
            internal global::System.IntPtr slideID;

            [System.Runtime.InteropServices.FieldOffset(16)]
            internal global::System.IntPtr elementID;

            /// <summary>
            /// The 8-byte handle at 24 ends at 32, exactly the declared Size, so there is no
            /// trailing padding.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(24)]
            internal ulong handle;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Whether cleanup should free the block at __Instance.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// The weak values let wrappers be collected while their address is still a key.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer @managed)
        {
            // Replaces any previous wrapper recorded for the address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer @managed)
        {
            @managed = default;
            // An entry whose target has been collected makes this return false with managed set to
            // null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A borrowing wrapper: it is not recorded and never frees the memory.
            return new global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            // On a miss a new non-owning wrapper is created; it is mapped only when saveInstance
            // is true.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProStartMonitoringTransfer __CreateInstance(ProStartMonitoringTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProStartMonitoringTransfer.__Internal native)
        {
            // 32 bytes are allocated and the struct is written in; the slideID and elementID
            // addresses are copied, not their targets.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProStartMonitoringTransfer(global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // The copy belongs to this wrapper, so cleanup frees it.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProStartMonitoringTransfer(void* native, bool skipVTables = false)
        {
            // A null address leaves the wrapper empty, and cleanup becomes a no-op.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProStartMonitoringTransfer()
        {
            // The new block is not zero-filled; the fields are unset until assigned.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProStartMonitoringTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProStartMonitoringTransfer()
        {
            // Frees owned memory if Dispose was skipped.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Cleanup is complete, so the finalizer is not needed.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The map entry is dropped before freeing, so no lookup returns a wrapper for freed
            // memory.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // The second and later calls stop at the Zero check.
            __Instance = IntPtr.Zero;
        }
    }
}
