/*
 * Wraps a 256-byte unmanaged record, with a pointer-sized name field at offset 0, in a disposable
 * managed object. A static map from native address to a weakly held wrapper lets one address
 * resolve back to a live wrapper. A wrapper either borrows an existing pointer, or owns memory it
 * allocated fresh or copied from an __Internal value, and only owning construction registers
 * itself in the map. Disposal, explicit or by finalizer, drops the map entry, frees the memory
 * only when owned, and zeroes the pointer so later calls do nothing.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ProAudioChannel : IDisposable
    {
        /// <summary>
        /// The explicit 256-byte size sets how much memory the allocating constructor and
        /// __CopyValue reserve; only the field at offset 0 is declared inside it.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 256)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::System.IntPtr name;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only for memory this wrapper allocated itself; Dispose frees __Instance only when
        /// it is set.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared by all wrappers of this type and safe for concurrent use; weak values let the
        /// garbage collector reclaim a wrapper while its address is still a key.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioChannel>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAudioChannel>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAudioChannel @managed)
        {
            // The indexer replaces any entry already held for the same address, so the wrapper
            // recorded last wins.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioChannel>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAudioChannel @managed)
        {
            @managed = default;

            if(NativeToManagedMap.TryGetValue(native, out var weakManaged))
            {
                // A collected wrapper yields false and a null out value while its stale entry
                // stays in the map.
                return weakManaged.TryGetTarget(out @managed);
            }

            return false;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudioChannel __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProAudioChannel((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: a first call with saveInstance true builds and registers a borrowing wrapper,
        /// and a second call for that address returns the same object; with saveInstance false each
        /// call builds a separate wrapper unless one was already recorded.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAudioChannel __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::ProPresenterCore.ProCore.Interop.ProAudioChannel __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAudioChannel.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAudioChannel(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAudioChannel.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(256);
            *(global::ProPresenterCore.ProCore.Interop.ProAudioChannel.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chaining to the pointer constructor sets __Instance to the new copy before this body
        /// marks it owned and registers it.
        /// </summary>
        private ProAudioChannel(global::ProPresenterCore.ProCore.Interop.ProAudioChannel.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAudioChannel(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, so a later Dispose returns at once.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAudioChannel()
        {
            __Instance = Marshal.AllocHGlobal(256);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Runs only when Dispose() was not called first, because Dispose() suppresses
        /// finalization.
        /// </summary>
        ~ProAudioChannel()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Makes repeated disposal harmless, since the first call zeroes __Instance.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioChannel> wr;
            // Removes the entry for this address whichever wrapper recorded it, including when
            // this wrapper only borrows the memory.
            NativeToManagedMap.TryRemove(__Instance, out wr);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

}
