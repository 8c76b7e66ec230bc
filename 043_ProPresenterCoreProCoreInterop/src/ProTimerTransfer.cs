/*
 * Wraps a 64-byte native record carrying a transfer type, timer identifier and name pointers, a
 * sized configuration buffer, a timer action, a sized timer-data buffer and a float increment
 * amount. Like the other transfer wrappers, it owns memory it allocates or copies and borrows
 * addresses it is handed. Owned addresses are registered in a static map of weak references, and
 * __GetOrCreateInstance consults that map before making a wrapper. Dispose and the finalizer both
 * forward to the two-argument Dispose overload, passing the ownership flag.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProTimerTransfer : IDisposable
    {
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Size = 64)]
        public partial struct __Internal
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            /// <summary>
            /// The 8-byte pointer is aligned at 8, so bytes after type are padding.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(8)]
            internal global::System.IntPtr timerID;

            [System.Runtime.InteropServices.FieldOffset(16)]
            internal global::System.IntPtr timerName;

            /// <summary>
            /// A 4-byte size at 24, then padding at 28 to 31, so timerConfiguration aligns at 32.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(24)]
            internal uint timerConfigurationSize;

            [System.Runtime.InteropServices.FieldOffset(32)]
            internal global::System.IntPtr timerConfiguration;

            /// <summary>
            /// timerAction at 40 is followed directly by timerSize at 44, so the action value fits
            /// within 4 bytes.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(40)]
            internal global::ProPresenterCore.ProCore.Interop.ProTimerActionType timerAction;

            [System.Runtime.InteropServices.FieldOffset(44)]
            internal uint timerSize;

            /// <summary>
            /// Aligned at 48, directly after the 4-byte timerSize.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(48)]
            internal global::System.IntPtr timerData;

            /// <summary>
            /// The 4-byte float ends at 60; bytes 60 to 63 pad the record to its Size of 64.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(56)]
            internal float timerIncrementAmount;
        }

        private bool __timerName_OwnsNativeMemory = false;

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by the two allocating constructors; it decides whether cleanup frees
        /// __Instance.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Static per class, keyed by address, with weak values so wrappers can still be collected.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerTransfer>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProTimerTransfer @managed)
        {
            // Any earlier wrapper recorded for this address is replaced.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProTimerTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProTimerTransfer @managed)
        {
            @managed = default;
            // A collected target counts as a miss, and managed is left null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProTimerTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // The result borrows the address and is not added to the map.
            return new global::ProPresenterCore.ProCore.Interop.ProTimerTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProTimerTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            // A new non-owning wrapper, mapped only if saveInstance is true.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProTimerTransfer __CreateInstance(ProTimerTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProTimerTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProTimerTransfer.__Internal native)
        {
            // Copies the 64-byte value into its own block; timerName, timerConfiguration and
            // timerData still point at the caller's memory.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProTimerTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProTimerTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProTimerTransfer(global::ProPresenterCore.ProCore.Interop.ProTimerTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // The copy is owned by this wrapper and is released during cleanup.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProTimerTransfer(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at Zero.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProTimerTransfer()
        {
            // AllocHGlobal does not clear memory, so every field must be set before native code
            // reads the record.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProTimerTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProTimerTransfer()
        {
            // Passes the ownership flag, so only owned memory is released if the object is never
            // disposed.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressed after cleanup, so the finalizer does not repeat it.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
