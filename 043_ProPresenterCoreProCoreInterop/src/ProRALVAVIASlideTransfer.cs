/*
 * Holds the address of a 40-byte native record made of a transfer type, a screen width and height,
 * an original-slide pointer, and a RALVAVIA slide buffer with its size. Wrappers that allocate
 * their own block, through the public constructor or by copying an __Internal value, own and
 * register it. Wrappers built from an existing pointer only borrow it. __GetOrCreateInstance
 * reuses a registered live wrapper when there is one; otherwise it makes a borrowing one and can
 * optionally register it. Dispose and the finalizer both unregister the address, free owned memory
 * and reset __Instance to Zero.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProRALVAVIASlideTransfer : IDisposable
    {
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Size = 40)]
        public partial struct __Internal
        {
            /// <summary>
            /// type uses bytes 0 to 3, because screenWidth follows directly at 4.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [System.Runtime.InteropServices.FieldOffset(4)]
            internal uint screenWidth;

            /// <summary>
            /// screenHeight ends at 12; bytes 12 to 15 pad the next pointer to 16.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(8)]
            internal uint screenHeight;

            /// <summary>
            /// Unlike the alternate-slide record, no pointer comes before this one, so the two
            /// 4-byte screen fields fit in the first 16 bytes.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(16)]
            internal global::System.IntPtr originalSlide;

            /// <summary>
            /// 4 padding bytes follow ralvaviaSlideDataSize so ralvaviaSlideData aligns to 32; the record
            /// ends at 40.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(24)]
            internal uint ralvaviaSlideDataSize;

            [System.Runtime.InteropServices.FieldOffset(32)]
            internal global::System.IntPtr ralvaviaSlideData;
        }

        /// <summary>
        /// Zero means the wrapper was built from null or has been disposed.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by the two allocating paths; borrowed wrappers keep the default false.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// The map is static and per class, shared by every thread; ConcurrentDictionary makes the
        /// individual reads, writes and removals thread-safe.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer @managed)
        {
            // Recording an address that is already mapped overwrites the old weak reference.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer @managed)
        {
            @managed = default;
            // TryGetTarget fails once the wrapper has been collected, so a stale entry behaves
            // like a missing one.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // The wrapper does not own this memory, so its Dispose will not free it.
            return new global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A live mapped wrapper is returned as is, so callers holding the same address share
            // one object.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProRALVAVIASlideTransfer __CreateInstance(ProRALVAVIASlideTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProRALVAVIASlideTransfer.__Internal native)
        {
            // Copies the 40-byte value into new unmanaged memory; pointer fields still refer to
            // the caller's buffers.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProRALVAVIASlideTransfer(global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Marks the copy as owned, so cleanup will free it.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProRALVAVIASlideTransfer(void* native, bool skipVTables = false)
        {
            // Null input produces a wrapper that holds no address.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProRALVAVIASlideTransfer()
        {
            // The allocation is uninitialised; write the fields before the block is passed on.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProRALVAVIASlideTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProRALVAVIASlideTransfer()
        {
            // Safety net for wrappers that are never disposed; it frees owned memory only.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // No further finalizer work is needed once cleanup has run.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The address is removed even if a different wrapper for it was the one recorded.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Resetting the pointer guards against freeing the same block twice.
            __Instance = IntPtr.Zero;
        }
    }
}
