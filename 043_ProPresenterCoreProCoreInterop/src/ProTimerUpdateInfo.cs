/*
 * Wraps a 16-byte native record holding an update type and a pointer, keeping its address in
 * __Instance. Instances either own a block allocated here, empty or copied from an __Internal
 * value, or borrow a pointer from elsewhere. Owned instances register in a static weak map that
 * __GetOrCreateInstance checks before wrapping an address again. Disposal unregisters the address,
 * frees owned memory and zeroes __Instance.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class ProTimerUpdateInfo : IDisposable
    {
        /// <summary>
        /// type takes four bytes at offset 0; the pointer sits at the 8-aligned offset 8, leaving
        /// four padding bytes, so 8 + 8 gives the size of 16.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            /// <summary>
            /// Held as a raw address; copying or freeing the record copies or drops only this
            /// value, not the memory it points to.
            /// </summary>
            [FieldOffset(8)]
            internal global::System.IntPtr updatingTrigger;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by the allocating constructors; disposal frees the block only when it is true.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak references mean a mapped address does not keep its wrapper alive; after collection,
        /// lookups for it fail.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo managed)
        {
            managed = default(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo);
            WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out managed);
        }

        internal static unsafe global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo((__Internal*) native, skipVTables);
        }

        /// <summary>
        /// A live mapped wrapper is returned as is; otherwise the pointer is wrapped as borrowed
        /// and mapped only when saveInstance is true.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo managed;
            if (__TryGetNativeToManagedMapping(native, out managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo(native, skipVTables);
        }

        /// <summary>
        /// Allocates 16 bytes and copies the struct in, including the updatingTrigger address as a
        /// plain value.
        /// </summary>
        private static unsafe void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Copies through the pointer constructor first, then marks the new block owned and maps
        /// it.
        /// </summary>
        private unsafe ProTimerUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, which Dispose then treats as nothing to
        /// release.
        /// </summary>
        protected unsafe ProTimerUpdateInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// AllocHGlobal does not zero the block, so both fields are arbitrary until written.
        /// </summary>
        public unsafe ProTimerUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProTimerUpdateInfo()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// After the first call __Instance is zero, so later calls, including one from the
        /// finalizer, return at the guard.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo> __dummy;
            // Unmapping comes before the free so a reused address cannot resolve to this stale
            // wrapper.
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
