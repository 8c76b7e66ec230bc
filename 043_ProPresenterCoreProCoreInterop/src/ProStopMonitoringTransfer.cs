/*
 * Wraps a 32-byte native record with a transfer type, slide and element identifier pointers, and a
 * 64-bit handle, laid out byte for byte like ProStartMonitoringTransfer.__Internal. It is still a
 * distinct type, with its own static address map. Owning wrappers come from the public constructor
 * or from copying an __Internal value; wrappers made from a raw pointer borrow it.
 * __GetOrCreateInstance returns a live mapped wrapper when one exists. Dispose or finalization
 * removes the mapping, frees owned memory and clears __Instance.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProStopMonitoringTransfer : IDisposable
    {
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Size = 32)]
        public partial struct __Internal
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            /// <summary>
            /// Padding after type puts this 8-byte pointer at offset 8.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(8)]
            internal global::System.IntPtr slideID;

            [System.Runtime.InteropServices.FieldOffset(16)]
            internal global::System.IntPtr elementID;

            /// <summary>
            /// The handle occupies 24 to 31, so 24 plus 8 gives the Size of 32.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(24)]
            internal ulong handle;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// False for wrappers over borrowed addresses, so their cleanup leaves the memory alone.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Separate from the start-monitoring map, so the same address can be mapped in both.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer @managed)
        {
            // Storing a weak reference means the map never keeps a wrapper alive on its own.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer @managed)
        {
            @managed = default;
            // The out value stays null unless both the lookup and the weak-reference target
            // succeed.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Creates a non-owning wrapper without recording it.
            return new global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            // Reached when the address is unmapped or its wrapper has been collected.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProStopMonitoringTransfer __CreateInstance(ProStopMonitoringTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProStopMonitoringTransfer.__Internal native)
        {
            // Fresh 32-byte allocation holding a shallow copy; the identifier pointers keep their
            // original targets.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProStopMonitoringTransfer(global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Ownership is assigned after the pointer-storing constructor has run.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProStopMonitoringTransfer(void* native, bool skipVTables = false)
        {
            // With null, nothing is stored and Dispose has nothing to do.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProStopMonitoringTransfer()
        {
            // The uninitialised block must have its fields written before use.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProStopMonitoringTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProStopMonitoringTransfer()
        {
            // Releases owned memory when the wrapper is finalized without Dispose.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Skips finalization, since cleanup has already run.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the address, whichever wrapper recorded it.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Makes Dispose safe to call more than once.
            __Instance = IntPtr.Zero;
        }
    }
}
