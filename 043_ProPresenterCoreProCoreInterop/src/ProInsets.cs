/*
 * Wraps a 16-byte native record of four float insets in a managed handle that either borrows an
 * existing native address or owns an unmanaged block it allocated itself. Owned blocks come from
 * the public constructor or from copying a struct value, and each owned wrapper is recorded in a
 * static address-to-wrapper table of weak references. __GetOrCreateInstance consults that table
 * before building a new wrapper, and Dispose or the finalizer drops the entry and frees the block
 * only when the wrapper owns it.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Native struct for ProInsets (16 bytes)
    /// </summary>
    public unsafe class ProInsets : IDisposable
    {
        /// <summary>
        /// Explicit offsets pin the layout the native side reads: four 4-byte floats at 0, 4, 8 and
        /// 12 fill the declared 16 bytes exactly, in the order left, right, top, bottom.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal float left;

            [FieldOffset(4)]
            internal float right;

            [FieldOffset(8)]
            internal float top;

            [FieldOffset(12)]
            internal float bottom;
        }

        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        /// <summary>
        /// These setters write straight into the memory at __Instance, so __Instance must be
        /// non-zero when one runs.
        /// </summary>
        public float Left { set => ((__Internal*)__Instance)->left = value; }

        public float Right { set => ((__Internal*)__Instance)->right = value; }

        public float Top { set => ((__Internal*)__Instance)->top = value; }

        public float Bottom { set => ((__Internal*)__Instance)->bottom = value; }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProInsets>> NativeToManagedMap = new ();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProInsets @managed)
        {
            // Indexer assignment replaces any earlier entry for the same address, so the wrapper
            // recorded last wins.
            NativeToManagedMap[native] = new WeakReference<ProInsets>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProInsets @managed)
        {
            @managed = default;
            // Fails when the address was never recorded or its wrapper has already been collected,
            // since only a weak reference is kept.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProInsets __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ProInsets((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for a zero address, a live recorded wrapper if there is one, and otherwise
        /// a new borrowing wrapper that is recorded only when saveInstance is true.
        /// </summary>
        internal static ProInsets __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProInsets __CreateInstance(ProInsets.__Internal native, bool skipVTables = false)
        {
            return new ProInsets(native, skipVTables);
        }

        private static void* __CopyValue(ProInsets.__Internal native)
        {
            // The caller's struct value is copied into a fresh 16-byte unmanaged block, which the
            // private constructor then marks as owned.
            var ret = Marshal.AllocHGlobal(sizeof(ProInsets.__Internal));
            *(ProInsets.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProInsets(ProInsets.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProInsets(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProInsets()
        {
            // AllocHGlobal does not clear the block, so each inset holds leftover bytes until its
            // setter is called.
            __Instance = Marshal.AllocHGlobal(sizeof(ProInsets.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        ~ProInsets()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // A zero handle means the wrapper was built from a null pointer or was already
            // disposed, so repeat calls stop here.
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // Borrowed wrappers never free memory; addresses passed to __CreateInstance(IntPtr)
            // stay with their native owner.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
