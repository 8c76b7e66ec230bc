/*
 * Wraps an 8-byte native block holding a resource update type and a stage-only value, letting
 * managed code pass it by address and free it when done. A wrapper owns its block when made by the
 * public constructor or copied from an __Internal value, and only views it when built from a
 * pointer. A static weak-reference map keyed by address lets __GetOrCreateInstance return the live
 * wrapper for an address, and Dispose removes that entry before freeing any owned memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProSlideOnStageDisplayOnlyUpdateInfo : IDisposable
    {
        /// <summary>
        /// type fills offsets 0 to 3 and stageOnly 4 to 7, giving the 8 bytes passed to every
        /// AllocHGlobal call in this class.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            /// <summary>
            /// Stored as a 4-byte unsigned value so the record stays exactly 8 bytes with no
            /// padding.
            /// </summary>
            [FieldOffset(4)]
            internal uint stageOnly;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Entries hold weak references, so a wrapper in the map can still be collected; its entry
        /// then fails TryGetTarget and counts as absent.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var value) && value.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            // Reached on a miss or when the recorded wrapper was collected; the new wrapper does
            // not own the block and is recorded only when saveInstance is true.
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal native)
        {
            // The value is copied into its own 8-byte block, so later changes to the caller's
            // struct do not reach this wrapper.
            var ret = Marshal.AllocHGlobal(8);
            *((global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ProSlideOnStageDisplayOnlyUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Set after the chained constructor has stored the address, so both the flag and the
            // map entry refer to the copied block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProSlideOnStageDisplayOnlyUpdateInfo(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, making Dispose a no-op; a non-null pointer
            // is adopted without ownership.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProSlideOnStageDisplayOnlyUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(8);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProSlideOnStageDisplayOnlyUpdateInfo()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removing the entry before freeing keeps a later block at the same address from
            // resolving to this wrapper; zeroing __Instance afterward makes repeat calls return
            // early.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
