/*
 * Wraps an 8-byte native record pairing an update type with a build index, keeping its address in
 * __Instance. Wrappers made here allocate their own block, either empty or as a copy of an
 * __Internal value, and register in a static weak map by address. Wrappers around a pointer from
 * elsewhere only borrow it. Disposal, explicit or from the finalizer, removes the map entry, frees
 * the block only when owned, and clears __Instance.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class ProSlideBuildIndexUpdateInfo : IDisposable
    {
        /// <summary>
        /// The update type occupies four bytes at offset 0 and buildIndex the four after it, giving
        /// the declared total of 8.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            [FieldOffset(4)]
            internal int buildIndex;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by the constructors that allocate; a wrapper around a borrowed pointer leaves
        /// it false, so disposal does not free memory this wrapper did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak references let a wrapper be collected while its address is still a key; a lookup
        /// then fails and __GetOrCreateInstance builds a fresh wrapper.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo managed)
        {
            managed = default(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo);
            WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo> weakManaged;
            // True only if the address is mapped and the wrapper is still alive; otherwise managed
            // stays null.
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out managed);
        }

        internal static unsafe global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo((__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Returns the live mapped wrapper if present; otherwise wraps the pointer without owning
        /// it and maps it only when saveInstance is true.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo managed;
            if (__TryGetNativeToManagedMapping(native, out managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo(native, skipVTables);
        }

        /// <summary>
        /// Allocates 8 bytes of unmanaged memory and copies the struct value into it; the wrapper
        /// that receives the address becomes its owner.
        /// </summary>
        private static unsafe void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Copies first through the pointer constructor, then marks the copy owned and maps it.
        /// </summary>
        private unsafe ProSlideBuildIndexUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer returns early and leaves __Instance at zero, which Dispose treats as
        /// nothing to release.
        /// </summary>
        protected unsafe ProSlideBuildIndexUpdateInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Memory from AllocHGlobal is not zeroed, so type and buildIndex are arbitrary until
        /// written.
        /// </summary>
        public unsafe ProSlideBuildIndexUpdateInfo()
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

        /// <summary>
        /// Repeated calls do nothing more: the first one zeroes __Instance and later ones return at
        /// the guard.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideBuildIndexUpdateInfo> __dummy;
            // The entry is removed before the free because a freed address can be handed out
            // again, and a stale entry would return this wrapper for an unrelated block.
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            // Freeing depends on the ownership field, so a borrowed pointer is only forgotten
            // here, never freed.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
