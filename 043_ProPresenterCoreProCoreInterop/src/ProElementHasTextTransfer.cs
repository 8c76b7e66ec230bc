/*
 * Wraps a 48-byte native block carrying a transfer type, four pointers for an element ID, element
 * name, slide link and stage message, and a hasText flag. Managed code can allocate a new block,
 * copy a struct value into a new one, or adopt an existing pointer. Only the first two make the
 * wrapper own the memory and add it to NativeToManagedMap. Dispose removes the map entry, frees
 * owned memory and clears __Instance, so repeat calls do nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProElementHasTextTransfer : IDisposable
    {
        /// <summary>
        /// Type sits at 0 and is padded to 8, so each pointer is 8-byte aligned at 8, 16, 24 and
        /// 32; hasText at 40 plus four padding bytes gives the 48-byte size.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 48)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(8)]
            internal global::System.IntPtr elementID;

            [FieldOffset(16)]
            internal global::System.IntPtr elementName;

            [FieldOffset(24)]
            internal global::System.IntPtr slideLink;

            [FieldOffset(32)]
            internal global::System.IntPtr stageMessage;

            [FieldOffset(40)]
            internal uint hasText;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, ProElementHasTextTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProElementHasTextTransfer>();

        /// <summary>
        /// Adopts the pointer as is: no copy, no map entry and no ownership, so Dispose will not
        /// free it.
        /// </summary>
        internal static ProElementHasTextTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProElementHasTextTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProElementHasTextTransfer __CreateInstance(ProElementHasTextTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProElementHasTextTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProElementHasTextTransfer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProElementHasTextTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProElementHasTextTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProElementHasTextTransfer(ProElementHasTextTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected ProElementHasTextTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProElementHasTextTransfer()
        {
            // AllocHGlobal leaves the contents unset, so every field must be written before native
            // code reads it.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProElementHasTextTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProElementHasTextTransfer()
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
            ProElementHasTextTransfer __dummy;
            // The entry is removed while the address is still allocated, so the map holds no freed
            // address once Dispose returns.
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
