/*
 * Wraps a 16-byte native record that pairs an update type with a pointer-sized updatingTrigger
 * value and exposes it through the address in __Instance. Wrappers made by the public constructor
 * or from a struct value allocate and own their block. Wrappers made from an existing pointer only
 * view it. A static map from address to a weakly held wrapper lets __GetOrCreateInstance reuse a
 * wrapper for a known address. Dispose and the finalizer clear the mapping and release owned
 * memory.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe class ProTimerUpdateInfo : IDisposable
    {
        /// <summary>
        /// The pointer field starts at byte 8 and Size is 16, so on a 64-bit process the pointer
        /// fills the last eight bytes of the record.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            [FieldOffset(8)]
            internal global::System.IntPtr updatingTrigger;
        }

        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Keyed by native address; weak references mean a collected wrapper drops out of lookups,
        /// though its stale entry stays until overwritten.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo @managed)
        {
            @managed = default;
            // Fails, leaving managed null, when the address is unknown or its wrapper is already
            // collected.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo((ProTimerUpdateInfo.__Internal*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return (global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo) managed;
            // Only reached on a miss; the new wrapper does not own the memory and is stored for
            // reuse only when saveInstance is true.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
          
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo(native, skipVTables);
        }

        private static void* __CopyValue(ProTimerUpdateInfo.__Internal native)
        {
            // Allocates a 16-byte block and writes the whole struct, including updatingTrigger,
            // into it.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProTimerUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Ownership makes Dispose free the copied block.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProTimerUpdateInfo(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance zero, so Dispose on this wrapper does nothing.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProTimerUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProTimerUpdateInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProTimerUpdateInfo()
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
            // Clearing the entry first stops lookups from returning this wrapper; __Instance is
            // zeroed afterwards so any later disposal returns early.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;

          }
    }
}
