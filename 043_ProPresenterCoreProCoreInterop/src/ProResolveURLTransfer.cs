/*
 * Wraps a 32-byte native block used to have managed code resolve a URL. Going in, it carries an
 * encoded URL message as a size and buffer; coming back, it carries a resolved flag plus an output
 * buffer of fixed capacity. The wrapper can allocate the block, copy a struct value into new
 * memory, or adopt a raw pointer; the first two own it and register it in NativeToManagedMap.
 * ResolveUrlTransfer reads urlProtoBuffer and writes wasResolved and resolvedUrl through this
 * layout. Dispose unregisters, frees owned memory and zeroes __Instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProResolveURLTransfer : IDisposable
    {
        /// <summary>
        /// Two 4-byte fields pack into each 8-byte slot before a pointer: type and urlProtoSize at
        /// 0 and 4, then wasResolved and resolvedUrlSize at 16 and 20.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 32)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(4)]
            internal uint urlProtoSize;

            [FieldOffset(8)]
            internal global::System.IntPtr urlProtoBuffer;

            [FieldOffset(16)]
            internal uint wasResolved;

            [FieldOffset(20)]
            internal uint resolvedUrlSize;

            [FieldOffset(24)]
            internal global::System.IntPtr resolvedUrl;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, ProResolveURLTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProResolveURLTransfer>();

        internal static ProResolveURLTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProResolveURLTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProResolveURLTransfer __CreateInstance(ProResolveURLTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProResolveURLTransfer(native, skipVTables);
        }

        /// <summary>
        /// The returned memory becomes the wrapper's to own; only the struct is copied, so
        /// urlProtoBuffer and resolvedUrl still point at the original buffers.
        /// </summary>
        private static void* __CopyValue(ProResolveURLTransfer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProResolveURLTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProResolveURLTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProResolveURLTransfer(ProResolveURLTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected ProResolveURLTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProResolveURLTransfer()
        {
            // The contents start unset, so wasResolved and the sizes hold leftover bytes until
            // they are written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProResolveURLTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProResolveURLTransfer()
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
            ProResolveURLTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
