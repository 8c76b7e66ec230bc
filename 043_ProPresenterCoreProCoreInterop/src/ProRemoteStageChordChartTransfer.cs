/*
 * Wraps a 32-byte unmanaged record that holds a transfer type, two pointers and a size, and
 * manages the unmanaged block behind it. An instance either wraps an existing native pointer
 * without owning it, or allocates its own block and registers it in a shared static map keyed by
 * address. That block is either left uninitialized or filled with a copy of a given struct.
 * Dispose, whether explicit or from the finalizer, removes the map entry, frees the block only if
 * this instance owns it, and zeroes the pointer so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProRemoteStageChordChartTransfer : IDisposable
    {
        /// <summary>
        /// Fields sit at fixed offsets 0, 8, 16 and 24, and Size fixes the block to 32 bytes, which
        /// is the size every allocation here uses.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 32)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(8)]
            internal global::System.IntPtr slideAddress;

            [FieldOffset(16)]
            internal global::System.IntPtr chordChartImage;

            [FieldOffset(24)]
            internal uint chordChartImageSize;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected int __PointerAdjustment;
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ProRemoteStageChordChartTransfer> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ProRemoteStageChordChartTransfer>();
        protected void*[] __OriginalVTables;

        protected bool __ownsNativeInstance;

        internal static ProRemoteStageChordChartTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProRemoteStageChordChartTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProRemoteStageChordChartTransfer __CreateInstance(ProRemoteStageChordChartTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProRemoteStageChordChartTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProRemoteStageChordChartTransfer.__Internal native)
        {
            // Copies the struct by value into a new unmanaged block, which the calling constructor
            // then marks as owned.
            var ret = Marshal.AllocHGlobal(sizeof(ProRemoteStageChordChartTransfer.__Internal));
            *(ProRemoteStageChordChartTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProRemoteStageChordChartTransfer(ProRemoteStageChordChartTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected ProRemoteStageChordChartTransfer(void* native, bool skipVTables = false)
        {
            // With a null pointer __Instance stays zero, so Dispose later returns at once.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProRemoteStageChordChartTransfer()
        {
            // AllocHGlobal does not zero the block, so its fields hold undefined values until they
            // are written.
            __Instance = Marshal.AllocHGlobal(sizeof(ProRemoteStageChordChartTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProRemoteStageChordChartTransfer()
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
            // A zero pointer marks an instance that is already disposed or never wrapped anything.
            if (__Instance == IntPtr.Zero)
                return;
            ProRemoteStageChordChartTransfer __dummy;
            // The map entry is removed before the free, so the map never maps a freed address to
            // this object.
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
