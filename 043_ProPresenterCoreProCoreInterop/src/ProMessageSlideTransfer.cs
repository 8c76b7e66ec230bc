/*
 * Gives managed code a handle on a 48-byte native record that carries a transfer type and three
 * size-and-pointer pairs: message action, slide and message data. The block can be allocated here,
 * copied in from an __Internal value (both of these make the wrapper its owner), or borrowed from
 * an address native code supplies. Owning wrappers are registered in a static
 * address-to-weak-reference map, and __GetOrCreateInstance consults that map before making a new
 * wrapper. Cleanup unregisters the address, frees the block only if it is owned, and then clears
 * __Instance.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProMessageSlideTransfer : IDisposable
    {
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Size = 48)]
        public partial struct __Internal
        {
            /// <summary>
            /// type occupies bytes 0 to 3, because messageSize starts at 4.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [System.Runtime.InteropServices.FieldOffset(4)]
            internal uint messageSize;

            /// <summary>
            /// This pointer sits at 8; type and messageSize together fill bytes 0 to 7 with no
            /// padding.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(8)]
            internal global::System.IntPtr messageAction;

            /// <summary>
            /// A 4-byte size at 16, then bytes 20 to 23 as padding, so slide is aligned at 24.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(16)]
            internal uint slideSize;

            [System.Runtime.InteropServices.FieldOffset(24)]
            internal global::System.IntPtr slide;

            /// <summary>
            /// The same pattern repeats: size at 32, padding at 36 to 39, pointer at 40; 40 plus 8
            /// gives the Size of 48.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(32)]
            internal uint messageDataSize;

            [System.Runtime.InteropServices.FieldOffset(40)]
            internal global::System.IntPtr messageData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Decides whether cleanup calls FreeHGlobal on __Instance; it stays false for borrowed
        /// addresses.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Keyed by native address; a weak reference whose target has been collected reads as
        /// absent.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer @managed)
        {
            @managed = default;
            // Both the missing-key case and the collected-target case leave managed null and
            // return false.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Wraps the address without taking ownership and without adding it to the map.
            return new global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            // A miss creates a non-owning wrapper; it is recorded only when saveInstance is true.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProMessageSlideTransfer __CreateInstance(ProMessageSlideTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProMessageSlideTransfer.__Internal native)
        {
            // Allocates exactly sizeof(__Internal), 48 bytes, and writes the value into it; the
            // pointed-to buffers are shared, not duplicated.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProMessageSlideTransfer(global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Ownership is set here because the chained constructor only stores the pointer.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProMessageSlideTransfer(void* native, bool skipVTables = false)
        {
            // On null, __Instance stays Zero and the object holds nothing to release.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProMessageSlideTransfer()
        {
            // The fresh block is not zeroed, so fields must be written before native code reads
            // them.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProMessageSlideTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProMessageSlideTransfer()
        {
            // Frees owned memory if the object is collected without an explicit Dispose.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after cleanup avoids a pointless second pass.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Unmapping happens first, so the address can no longer resolve to this wrapper once
            // it is freed.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // After this, further Dispose calls return immediately.
            __Instance = IntPtr.Zero;
        }
    }
}
