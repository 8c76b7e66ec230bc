/*
 * Wraps a 16-byte native block holding a transfer type, a stage document byte count and a pointer
 * to the document data. The block can be freshly allocated, copied from a struct value into new
 * memory, or adopted from an existing pointer. The first two mark it owned and add it to
 * NativeToManagedMap under its address. StageDocumentTransfer holds a pointer to this struct.
 * Dispose removes the entry, frees owned memory and resets __Instance, so a repeated or
 * finalizer-driven call returns early.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProStageDocumentTransfer : IDisposable
    {
        /// <summary>
        /// type and stageDocumentSize share the first 8 bytes, leaving the document pointer aligned
        /// at 8.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(4)]
            internal uint stageDocumentSize;

            [FieldOffset(8)]
            internal global::System.IntPtr stageDocument;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, ProStageDocumentTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProStageDocumentTransfer>();

        internal static ProStageDocumentTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProStageDocumentTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProStageDocumentTransfer __CreateInstance(ProStageDocumentTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProStageDocumentTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProStageDocumentTransfer.__Internal native)
        {
            // The struct copy carries only the stageDocument address; the document bytes stay
            // where they were.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProStageDocumentTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProStageDocumentTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProStageDocumentTransfer(ProStageDocumentTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected ProStageDocumentTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProStageDocumentTransfer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProStageDocumentTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProStageDocumentTransfer()
        {
            // The finalizer runs the same path as Dispose, so an owned block that was never
            // disposed is still freed when collected.
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Suppresses finalization after explicit disposal; the zeroed __Instance would make a
            // later finalizer call a no-op anyway.
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (__Instance == IntPtr.Zero)
                return;
            ProStageDocumentTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
