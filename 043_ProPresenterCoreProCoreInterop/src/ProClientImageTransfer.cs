/*
 * Wraps a 24-byte native block holding a transfer type, an image width and height, and a pixels
 * pointer, so managed code can allocate, copy or adopt such a block and later release it. Blocks
 * that are allocated or copied here are owned by the wrapper and registered in NativeToManagedMap
 * under their address. A block adopted through a raw pointer is neither owned nor registered.
 * Dispose, called directly or from the finalizer, drops the map entry, frees owned memory and
 * zeroes __Instance so later calls return at once.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProClientImageTransfer : IDisposable
    {
        /// <summary>
        /// Offsets match the native layout: type at 0, width at 4, height at 8, four padding bytes,
        /// then pixels at 16, which with an 8-byte pointer fills the struct to 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 24)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(4)]
            internal uint width;

            [FieldOffset(8)]
            internal uint height;

            [FieldOffset(16)]
            internal global::System.IntPtr pixels;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Set only by the allocating and copying constructors; when false, Dispose leaves the
        /// memory to whoever allocated it.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, ProClientImageTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProClientImageTransfer>();

        internal static ProClientImageTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProClientImageTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProClientImageTransfer __CreateInstance(ProClientImageTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProClientImageTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProClientImageTransfer.__Internal native)
        {
            // The struct is copied into fresh unmanaged memory, but only the pixels address is
            // copied, not the pixel data it points to.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProClientImageTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProClientImageTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProClientImageTransfer(ProClientImageTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected ProClientImageTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProClientImageTransfer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProClientImageTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProClientImageTransfer()
        {
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (__Instance == IntPtr.Zero)
                return;
            ProClientImageTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
