/*
 * Wraps a 40-byte native response block that holds a next cue payload, trigger options, client
 * data and a header. The public constructor only allocates and registers the memory, and no native
 * constructor is called, so the fields start as whatever AllocHGlobal returned. The factory
 * methods turn an existing native address into a wrapper, reusing a live one from the static weak
 * map. Disposal unregisters the address and frees the block only when this wrapper allocated it.
 */
namespace ProPresenterCore.ProCore.Interop {
    using global::System;
    using global::System.Runtime.InteropServices;

    public unsafe class ProAsyncNextCueTransferResponse : IDisposable
    {
        /// <summary>
        /// nextCueSize is at offset 4, and padding puts nextCueData at 8. triggerOptionsSize at 16
        /// is padded so triggerOptionsData sits at 24, and clientData at 32 ends the block at 32 +
        /// 8 = 40.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 40)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal header;

            [FieldOffset(4)]
            internal uint nextCueSize;

            [FieldOffset(8)]
            internal global::System.IntPtr nextCueData;

            [FieldOffset(16)]
            internal uint triggerOptionsSize;

            [FieldOffset(24)]
            internal global::System.IntPtr triggerOptionsData;

            [FieldOffset(32)]
            internal global::System.IntPtr clientData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Weak references keyed by native address let one wrapper be found again for the same
        /// block without keeping it alive.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncNextCueTransferResponse>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAsyncNextCueTransferResponse>>();

        /// <summary>
        /// False for wrappers built over an existing address, so their memory is left to whoever
        /// allocated it.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ProAsyncNextCueTransferResponse @managed)
        {
            // A later registration for the same address replaces the earlier one.
            NativeToManagedMap[native] = new WeakReference<ProAsyncNextCueTransferResponse>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ProAsyncNextCueTransferResponse @managed)
        {
            @managed = default;
            // A collected wrapper is treated the same as a missing key.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProAsyncNextCueTransferResponse __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new ProAsyncNextCueTransferResponse((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero gives null. A live mapped wrapper is returned as is. Otherwise a new non-owning
        /// wrapper is made and stored only when saveInstance is true.
        /// </summary>
        internal static ProAsyncNextCueTransferResponse __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProAsyncNextCueTransferResponse.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ProAsyncNextCueTransferResponse __CreateInstance(ProAsyncNextCueTransferResponse.__Internal native, bool skipVTables = false)
        {
            return new ProAsyncNextCueTransferResponse(native, skipVTables);
        }

        private static void* __CopyValue(ProAsyncNextCueTransferResponse.__Internal native)
        {
            // Copies the 40-byte value into fresh unmanaged memory owned by the wrapper being
            // built.
            var ret = Marshal.AllocHGlobal(40);
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncNextCueTransferResponse.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAsyncNextCueTransferResponse(global::ProPresenterCore.ProCore.Interop.ProAsyncNextCueTransferResponse.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAsyncNextCueTransferResponse(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, so disposal does nothing.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAsyncNextCueTransferResponse()
        {
            // Allocates and registers 40 bytes without initialising them.
            __Instance = Marshal.AllocHGlobal(40);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAsyncNextCueTransferResponse()
        {
            // Releases an owned block when the object is collected without Dispose.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // A zero address means the wrapper is already disposed, which makes repeat calls
            // harmless.
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed before the memory is freed, so lookups cannot return a wrapper
            // for a released address.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
