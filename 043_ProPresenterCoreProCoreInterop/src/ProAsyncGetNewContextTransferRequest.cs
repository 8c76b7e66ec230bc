/*
 * Wraps a 72-byte native request block so managed code can build one and pass its address to the
 * native library. The public constructor allocates the block and registers it in a static
 * address-to-wrapper map. It then has the exported native constructor fill the block with the
 * callback pointer, user data, trigger handle and activation time. The factory methods turn an
 * existing native address into a wrapper, reusing a live registered wrapper when there is one.
 * Dispose and the finalizer remove the map entry and free the block only when this wrapper
 * allocated it.
 */
namespace ProPresenterCore.ProCore.Interop {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe class ProAsyncGetNewContextTransferRequest : IDisposable
    {
        /// <summary>
        /// The offsets match the native layout. The header takes bytes 0 to 23, and the 8-byte
        /// fields follow it. Each uint size is padded to 8 bytes so the pointer after it stays
        /// aligned: actionSize at 40 leaves action at 48, and triggerSourceData at 64 ends the
        /// block at 64 + 8 = 72.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 72)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal header;

            [FieldOffset(24)]
            internal ulong triggerHandle;

            [FieldOffset(32)]
            internal double activateTime;

            [FieldOffset(40)]
            internal uint actionSize;

            [FieldOffset(48)]
            internal global::System.IntPtr action;

            [FieldOffset(56)]
            internal uint triggerSourceSize;

            [FieldOffset(64)]
            internal global::System.IntPtr triggerSourceData;

            /// <summary>
            /// Bound by its exported symbol name, this builds the object in place at instance, so
            /// instance must point to at least 72 writable bytes.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ProAsyncGetNewContextTransferRequest@@QEAA@P6AXPEBUProAsyncTriggerTransferResponse@@PEAX@Z1_KN@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr instance, global::System.IntPtr callback, global::System.IntPtr userData, ulong triggerHandle_, double activateTime_);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Keyed by native address, with one entry per address. The values are weak references, so
        /// an entry alone never keeps a wrapper alive.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncGetNewContextTransferRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncGetNewContextTransferRequest>>();

        /// <summary>
        /// Set true only by the public and value constructors, which allocate the block. Wrappers
        /// made from an existing pointer leave it false and never free that memory.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Keeps the delegate reachable for the wrapper's lifetime, because the function pointer
        /// given to native code stays valid only while the delegate is not collected.
        /// </summary>
        private global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback __callbackDelegate;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ProAsyncGetNewContextTransferRequest @managed)
        {
            // The indexer overwrites any earlier entry for the same address, so the last wrapper
            // registered wins.
            NativeToManagedMap[native] = new WeakReference<ProAsyncGetNewContextTransferRequest>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ProAsyncGetNewContextTransferRequest @managed)
        {
            @managed = default;
            // Returns false when there is no entry, and also when the weakly held wrapper has
            // already been collected.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProAsyncGetNewContextTransferRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new ProAsyncGetNewContextTransferRequest((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for a zero address, otherwise the registered live wrapper, otherwise a new
        /// non-owning wrapper. That new wrapper is added to the map only when saveInstance is true.
        /// </summary>
        internal static ProAsyncGetNewContextTransferRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProAsyncGetNewContextTransferRequest.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ProAsyncGetNewContextTransferRequest __CreateInstance(ProAsyncGetNewContextTransferRequest.__Internal native, bool skipVTables = false)
        {
            return new ProAsyncGetNewContextTransferRequest(native, skipVTables);
        }

        private static void* __CopyValue(ProAsyncGetNewContextTransferRequest.__Internal native)
        {
            // Copies the struct by value into a new 72-byte unmanaged block; the wrapper built on
            // it takes ownership.
            var ret = Marshal.AllocHGlobal(72);
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncGetNewContextTransferRequest.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAsyncGetNewContextTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncGetNewContextTransferRequest.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAsyncGetNewContextTransferRequest(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, so Dispose on this wrapper does nothing.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAsyncGetNewContextTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback callback, IntPtr userData, ulong triggerHandle_, double activateTime_)
        {
            // The block has to exist before the native constructor runs, because that call writes
            // into it. It is registered first so that lookups by this address find this wrapper.
            __Instance = Marshal.AllocHGlobal(72);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
            __callbackDelegate = callback;
            // A null callback is passed as a zero function pointer.
            var __callback = (callback == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ProAsyncTriggerTransferRequestCallback>(callback);
            global::ProPresenterCore.ProCore.Interop.ProAsyncGetNewContextTransferRequest.__Internal.ctor(__Instance, __callback, userData, triggerHandle_, activateTime_);
        }

        ~ProAsyncGetNewContextTransferRequest()
        {
            // Runs only if Dispose was never called, so an owned block that was not disposed is
            // still freed.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // A zero address means the wrapper is already disposed or was never attached. This
            // makes repeated Dispose calls, and a finalizer after Dispose, do nothing.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed before the free, so the map cannot hand out this wrapper for an
            // address that is being released.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
