/*
 * Wraps a 48-byte native active-look transfer block. The wrapper either borrows an existing
 * pointer or allocates its own unmanaged memory with AllocHGlobal. Owned blocks are recorded in a
 * static map keyed by native address. Dispose and the finalizer remove that entry and free the
 * memory only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Represents an instance of <see cref="ProActiveLookTransfer"/>, a trigger for the active look.
    /// </summary>
    public unsafe class ProActiveLookTransfer : IDisposable
    {
        public IntPtr __Instance { get; protected set; }

        protected int __PointerAdjustment;
        /// <summary>
        /// Only the two owning constructors add entries and Dispose removes them, so wrappers built
        /// from a raw pointer never appear here.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ProActiveLookTransfer> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ProActiveLookTransfer>();
        protected void*[] __OriginalVTables;

        protected bool __ownsNativeInstance;

        /// <summary>
        /// A null pointer leaves __Instance at zero, so a later Dispose returns immediately.
        /// </summary>
        protected ProActiveLookTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        internal static ProActiveLookTransfer __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new ProActiveLookTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProActiveLookTransfer __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ProActiveLookTransfer(native, skipVTables);
        }

        /// <summary>
        /// Copies the struct into a fresh block of sizeof(__Internal) bytes, which the wrapper
        /// created from it then owns.
        /// </summary>
        private static void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Wraps a copy, so disposing frees that copy and never the caller's struct.
        /// </summary>
        private ProActiveLookTransfer(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        public ProActiveLookTransfer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProActiveLookTransfer()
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
            // After the first Dispose, __Instance is zero, which makes repeated calls do nothing.
            if (__Instance == IntPtr.Zero)
                return;
            ProActiveLookTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            // Borrowed pointers are left for their real owner to free.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }

        /// <summary>
        /// Offsets fix each field inside the 48-byte block, with pointers at offsets 24 and 40.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 48)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(4)]
            internal global::ProPresenterCore.ProCore.Interop.ProUUID.__Internal lookID;

            [FieldOffset(24)]
            internal global::System.IntPtr /* char* */ lookName;

            [FieldOffset(32)]
            internal uint lookDataSize;

            [FieldOffset(40)]
            internal global::System.IntPtr /* ProUUID* */ lookData;
        }
    }
}
