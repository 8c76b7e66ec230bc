/*
 * Wraps a 12-byte unmanaged record holding a sample rate, a bit depth and a format type; no
 * managed property reads these fields. A static map from native address to weakly held wrapper
 * lets __GetOrCreateInstance return an existing live wrapper instead of building another. Wrappers
 * built from a raw pointer borrow it. Those built by allocation or by copying an __Internal value
 * own the block and register it. Dispose removes the map entry, frees only owned memory and zeroes
 * __Instance, which makes a second call a no-op.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ProAudioFormat : IDisposable
    {
        /// <summary>
        /// sampleRate and bitDepth take four bytes each at offsets 0 and 4, and type starts at 8,
        /// inside the declared 12.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 12)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal int sampleRate;

            [FieldOffset(4)]
            internal int bitDepth;

            [FieldOffset(8)]
            internal ProAudioFormatType type;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Decides in Dispose whether FreeHGlobal runs; false for wrappers around pointers handed
        /// in from elsewhere.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Keys are raw addresses, so a freed block whose address is reused can meet an entry left
        /// behind by an earlier wrapper.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioFormat>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAudioFormat>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAudioFormat @managed)
        {
            // The indexer assignment replaces an existing entry rather than failing on a duplicate
            // address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioFormat>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAudioFormat @managed)
        {
            @managed = default;

            if(NativeToManagedMap.TryGetValue(native, out var weakManaged))
            {
                // A collected target gives false and leaves the out value null.
                return weakManaged.TryGetTarget(out @managed);
            }

            return false;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudioFormat __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProAudioFormat((void*) native, skipVTables);
        }

        /// <summary>
        /// Only a live recorded wrapper is reused; when the weak target is gone a new borrowing
        /// wrapper is created and, with saveInstance true, replaces the stale entry.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAudioFormat __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;

            if(__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }

            var result = __CreateInstance(native, skipVTables);
            if(saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }

            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudioFormat __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAudioFormat.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAudioFormat(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAudioFormat.__Internal native)
        {
            // The 12 bytes match the struct size, so the assignment below fills the whole block
            // with the passed value.
            var ret = Marshal.AllocHGlobal(12);
            *(global::ProPresenterCore.ProCore.Interop.ProAudioFormat.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Runs the pointer constructor on the copy first, then claims ownership and registers, so
        /// the map key is the copy's address.
        /// </summary>
        private ProAudioFormat(global::ProPresenterCore.ProCore.Interop.ProAudioFormat.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAudioFormat(void* native, bool skipVTables = false)
        {
            // Leaves __Instance at zero for a null pointer.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAudioFormat()
        {
            __Instance = Marshal.AllocHGlobal(12);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAudioFormat()
        {
            // Called only when Dispose() never ran; passes false for disposing.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both parameters go unread here; ownership comes from the field.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Repeated calls stop here once __Instance has been zeroed.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioFormat> wr;
            NativeToManagedMap.TryRemove(__Instance, out wr);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing keeps later Dispose calls from freeing the same block twice.
            __Instance = IntPtr.Zero;
        }
    }

}
