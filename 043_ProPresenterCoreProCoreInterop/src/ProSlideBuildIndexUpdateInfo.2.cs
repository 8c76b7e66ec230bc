/*
 * Gives managed code an object over an 8-byte native record holding an update type and a build
 * index. A wrapper either owns its unmanaged block, made by the public constructor or by copying a
 * struct value, or only views a block supplied through __CreateInstance. A static map from native
 * address to wrapper lets __GetOrCreateInstance hand back the same live wrapper for an address.
 * Disposal drops the map entry and frees the block only if the wrapper owns it.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe class ProSlideBuildIndexUpdateInfo : IDisposable
    {
        /// <summary>
        /// Explicit offsets put the type at byte 0 and buildIndex at byte 4 to match the native
        /// record, and Size = 8 is what each allocation below requests.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            [FieldOffset(4)]
            internal int buildIndex;
        }

        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Entries are weak references, so the map does not keep a wrapper alive; once one is
        /// collected, lookups for its address fail and a new wrapper gets built.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo @managed)
        {
            @managed = default;
            // Returns false with managed null both when the address was never recorded and when
            // its wrapper has been collected.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo((ProSlideBuildIndexUpdateInfo.__Internal*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A hit returns the stored wrapper whatever saveInstance says, so repeated calls for
            // one pointer share an object while it lives.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo) managed;
            // This wrapper views the given memory without owning it, so disposing it leaves the
            // block allocated.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
          
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo(native, skipVTables);
        }

        private static void* __CopyValue(ProSlideBuildIndexUpdateInfo.__Internal native)
        {
            // The value is copied into a new unmanaged block, which the private constructor below
            // then marks as owned.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProSlideBuildIndexUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Set only after the chained constructor has stored the pointer, so Dispose frees the
            // copied block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProSlideBuildIndexUpdateInfo(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which turns Dispose into a no-op.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProSlideBuildIndexUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProSlideBuildIndexUpdateInfo()
        {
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
            // The entry is removed before the memory is freed, so no lookup can return a wrapper
            // for freed memory; zeroing __Instance then makes a second Dispose or the finalizer
            // return early.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;

          }
    }
}
