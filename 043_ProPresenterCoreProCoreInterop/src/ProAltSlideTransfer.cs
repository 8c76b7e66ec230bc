/*
 * Wraps a 56-byte native record so managed code can pass it to native code, or read it from native
 * code, by address. The record holds a transfer type, two identifier pointers, a screen size, an
 * original-slide pointer and a sized alternate-slide buffer. A wrapper either owns a block from
 * Marshal.AllocHGlobal (the public constructor or a copied __Internal value) or borrows an
 * existing address (__CreateInstance from a pointer). A static map from native address to weak
 * reference lets __GetOrCreateInstance return one wrapper per address. Dispose and the finalizer
 * share a single cleanup path.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProAltSlideTransfer : IDisposable
    {
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Size = 56)]
        public partial struct __Internal
        {
            [System.Runtime.InteropServices.FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            /// <summary>
            /// Offset 8 rather than 4 because the 8-byte pointer is aligned; the bytes between type
            /// and 8 are padding.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(8)]
            internal global::System.IntPtr lookID;

            [System.Runtime.InteropServices.FieldOffset(16)]
            internal global::System.IntPtr screenID;

            /// <summary>
            /// screenWidth and screenHeight take 4 bytes each, at 24 and 28, which fills the gap
            /// before the pointer at 32.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(24)]
            internal uint screenWidth;

            [System.Runtime.InteropServices.FieldOffset(28)]
            internal uint screenHeight;

            [System.Runtime.InteropServices.FieldOffset(32)]
            internal global::System.IntPtr originalSlide;

            /// <summary>
            /// Bytes 44 to 47 are padding, so altSlideData lands on the 8-byte boundary at 48; 48
            /// plus 8 gives the declared Size of 56.
            /// </summary>
            [System.Runtime.InteropServices.FieldOffset(40)]
            internal uint altSlideDataSize;

            [System.Runtime.InteropServices.FieldOffset(48)]
            internal global::System.IntPtr altSlideData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only when this wrapper allocated the block at __Instance and must free it.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Each class has its own static map. Values are weak references, so being in the map does
        /// not keep a wrapper alive.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer>> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer @managed)
        {
            // The indexer assignment replaces any earlier entry for the same address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer @managed)
        {
            @managed = default;
            // Returns false when there is no entry or when its wrapper has been collected; managed
            // is then null.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Borrows the address: the wrapper neither owns nor records it, so disposing it frees
            // nothing.
            return new global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            // Without saveInstance the new wrapper is not mapped, so a later call for the same
            // address builds another one.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProAltSlideTransfer __CreateInstance(ProAltSlideTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProAltSlideTransfer.__Internal native)
        {
            // This is a shallow copy into fresh unmanaged memory: pointer fields are copied as
            // addresses, and the data they point at is not copied.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAltSlideTransfer(global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Set after the chained constructor, because that constructor leaves ownership false.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAltSlideTransfer(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at Zero, so a later Dispose returns at once.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProAltSlideTransfer()
        {
            // AllocHGlobal does not zero the block, so every field holds arbitrary bytes until it
            // is written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAltSlideTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAltSlideTransfer()
        {
            // Runs only if Dispose was never called, and frees owned memory on the finalizer
            // thread.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // After cleanup the finalizer has nothing left to do, so finalization is suppressed.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removes the entry for this address, whichever wrapper recorded it, before the memory
            // can be freed and reused.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the pointer makes a repeated Dispose return at the first check.
            __Instance = IntPtr.Zero;
        }
    }
}
