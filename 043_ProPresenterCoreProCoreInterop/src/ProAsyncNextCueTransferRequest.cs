/*
 * Wraps a 32-byte native request block that carries a callback, user data and a next handle. The
 * public constructor allocates the block, registers the address in a static weak map, keeps the
 * callback delegate alive, and calls the exported native constructor to fill the block in place.
 * The factory methods build wrappers around existing addresses, reusing a live mapped wrapper
 * first; those wrappers do not own the memory. Disposal removes the map entry and frees only
 * memory this wrapper allocated.
 */
namespace ProPresenterCore.ProCore.Interop {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe class ProAsyncNextCueTransferRequest : IDisposable
    {
        /// <summary>
        /// The header takes bytes 0 to 23 and nextHandle the 8 bytes at 24, so the total is 24 + 8
        /// = 32.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 32)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal header;

            [FieldOffset(24)]
            internal ulong nextHandle;

            /// <summary>
            /// Resolved by its exported symbol name. It constructs the object inside the block at
            /// instance, so instance must already point to 32 writable bytes.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ProAsyncNextCueTransferRequest@@QEAA@P6AXPEBUProAsyncTriggerTransferResponse@@PEAX@Z1_K@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr instance, global::System.IntPtr callback, global::System.IntPtr userData, ulong nextHandle_);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// One weakly held wrapper per native address, so an entry here alone does not keep a
        /// wrapper from being collected.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncNextCueTransferRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncNextCueTransferRequest>>();

        /// <summary>
        /// True only when this wrapper allocated the block itself; it decides whether Dispose frees
        /// the memory.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Holding the delegate here keeps the function pointer passed to native code valid for as
        /// long as this wrapper lives.
        /// </summary>
        private global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback __callbackDelegate;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ProAsyncNextCueTransferRequest @managed)
        {
            // Re-registering an address overwrites the previous entry.
            NativeToManagedMap[native] = new WeakReference<ProAsyncNextCueTransferRequest>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ProAsyncNextCueTransferRequest @managed)
        {
            @managed = default;
            // Succeeds only when the key exists and its wrapper has not been collected.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProAsyncNextCueTransferRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new ProAsyncNextCueTransferRequest((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for zero, a live mapped wrapper if there is one, and otherwise a new
        /// non-owning wrapper that is recorded only when saveInstance is true.
        /// </summary>
        internal static ProAsyncNextCueTransferRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProAsyncNextCueTransferRequest.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ProAsyncNextCueTransferRequest __CreateInstance(ProAsyncNextCueTransferRequest.__Internal native, bool skipVTables = false)
        {
            return new ProAsyncNextCueTransferRequest(native, skipVTables);
        }

        private static void* __CopyValue(ProAsyncNextCueTransferRequest.__Internal native)
        {
            // Allocates 32 bytes and copies the struct into them by value; the new wrapper owns
            // the copy.
            var ret = Marshal.AllocHGlobal(32);
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncNextCueTransferRequest.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAsyncNextCueTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncNextCueTransferRequest.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAsyncNextCueTransferRequest(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAsyncNextCueTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback callback, IntPtr userData, ulong nextHandle_)
        {
            // Allocation and registration come first because the native constructor below writes
            // into this block.
            __Instance = Marshal.AllocHGlobal(32);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            __callbackDelegate = callback;
            // A null callback is passed to native code as a zero function pointer.
            var __callback = (callback == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ProAsyncTriggerTransferRequestCallback>(callback);
            global::ProPresenterCore.ProCore.Interop.ProAsyncNextCueTransferRequest.__Internal.ctor(__Instance, __callback, userData, nextHandle_);
        }

        ~ProAsyncNextCueTransferRequest()
        {
            // Frees an owned block that was never disposed.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // After disposal __Instance is zero, so repeated calls return here.
            if (__Instance == IntPtr.Zero)
                return;
            // Unregistering precedes the free, so the map never resolves this address to a wrapper
            // whose memory is gone.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
