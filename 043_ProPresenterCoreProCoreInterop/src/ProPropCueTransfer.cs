/*
 * Wraps a 56-byte native prop cue transfer block holding a transfer type, prop ID and name
 * pointers, a 64-bit prop cue handle, a cue byte count, a cue data pointer and a client data
 * pointer. The wrapper either allocates the block, copies a struct value into new memory, or
 * adopts an existing pointer. Only allocation and copying set ownership and add a
 * NativeToManagedMap entry keyed by address. PropCueTransfer reads the ID and name through the
 * same struct. Dispose unregisters, frees owned memory and zeroes the handle.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProPropCueTransfer : IDisposable
    {
        /// <summary>
        /// The 8-byte handle at 24 is followed by the 4-byte size at 32 and padding up to 40, so
        /// both trailing pointers stay 8-byte aligned.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 56)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(8)]
            internal global::System.IntPtr propID;

            [FieldOffset(16)]
            internal global::System.IntPtr propName;

            [FieldOffset(24)]
            internal ulong propCueHandle;

            [FieldOffset(32)]
            internal uint propCueSize;

            [FieldOffset(40)]
            internal global::System.IntPtr propCue;

            [FieldOffset(48)]
            internal global::System.IntPtr clientData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// The map is static, so one map serves every instance; ConcurrentDictionary lets
        /// constructors and Dispose on different threads update it without extra locking.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, ProPropCueTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProPropCueTransfer>();

        internal static ProPropCueTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProPropCueTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProPropCueTransfer __CreateInstance(ProPropCueTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProPropCueTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProPropCueTransfer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProPropCueTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProPropCueTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProPropCueTransfer(ProPropCueTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, so Dispose on such a wrapper returns
        /// immediately.
        /// </summary>
        protected ProPropCueTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProPropCueTransfer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProPropCueTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProPropCueTransfer()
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
            ProPropCueTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
