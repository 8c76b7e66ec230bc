/*
 * Wraps a 16-byte native block that holds an auto-advance update record, so managed code can pass
 * it by address and release it deterministically. A wrapper either owns its block, through the
 * public constructor or the copy path from an __Internal value, or just views a block handed in as
 * a pointer. A static map from native address to a weak reference lets __GetOrCreateInstance
 * return the same live wrapper for an address. Dispose drops the map entry and frees only owned
 * memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;

namespace ProPresenterCore.ProCore.Interop
{
    // <summary>
    // <para>Struct for an auto-advance update notification.</para>
    // </summary>
    public unsafe class ProAutoAdvanceUpdateInfo : IDisposable
    {
        /// <summary>
        /// The four fields are 4 bytes each, laid end to end at 0, 4, 8 and 12, so 12 + 4 gives the
        /// 16 bytes used by every allocation in this class.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            [FieldOffset(4)]
            internal uint willAutoAdvance;

            [FieldOffset(8)]
            internal float progress;

            [FieldOffset(12)]
            internal float timeRemaining;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Entries hold weak references, so the map does not keep wrappers alive; after a wrapper
        /// is collected its entry remains, but TryGetTarget fails and lookup reports a miss.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var value) && value.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            // On a miss, or when the recorded wrapper was collected, a new non-owning wrapper is
            // built; it is registered only when saveInstance is true, otherwise a later call with
            // the same address builds yet another wrapper.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal native)
        {
            // The struct is copied into a fresh unmanaged block, so the wrapper never shares
            // memory with the caller's value.
            var ret = Marshal.AllocHGlobal(16);
            *((global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ProAutoAdvanceUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAutoAdvanceUpdateInfo(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which turns Dispose into a no-op; a
            // non-null pointer is adopted without ownership, so Dispose will not free it.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAutoAdvanceUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAutoAdvanceUpdateInfo()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // The zeroed __Instance already makes a second release return early; suppressing
            // finalization also spares the finalizer queue.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed by address before freeing, so a later block that reuses this
            // address is not looked up as this disposed wrapper.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
