/*
 * Pairs a managed trigger transfer that carries a slide ID, an element ID and a text reveal count
 * with a wrapper over the matching 40-byte native struct. Apply copies the managed count into that
 * native struct. The wrapper either borrows a native pointer or allocates its own block with
 * AllocHGlobal. Only blocks it allocates itself are registered in NativeToManagedMap and freed on
 * Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public class SlideElementTextRevealCountTransfer : TriggerTransfer
    {
        private readonly unsafe ProSlideElementTextRevealCountTransfer.__Internal* _native;

        public override ProTriggerTransferType TransferType => ProTriggerTransferType.SlideElementTextRevealCount;

        public Guid SlideID { get; }

        public Guid ElementID { get; }

        public int TextRevealCount { get; set; }

        /// <summary>
        /// Negative counts are clamped to zero before the cast to uint, so -3 is stored as 0 rather
        /// than wrapping to 4294967293.
        /// </summary>
        internal override unsafe void Apply()
        {
            _native->textRevealCount = (uint)(TextRevealCount < 0 ? 0 : TextRevealCount);
        }
    }

    public class ProSlideElementTextRevealCountTransfer : IDisposable
    {
        /// <summary>
        /// The 4-byte type sits at offset 0, each UUID has a 16-byte slot at 4 and 20, and the
        /// count sits at 36, ending at 40.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 40)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(4)]
            internal ProUUID.__Internal slideID;

            [FieldOffset(20)]
            internal ProUUID.__Internal elementID;

            [FieldOffset(36)]
            internal uint textRevealCount;
        }

        public IntPtr __Instance { get; protected set; }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ProSlideElementTextRevealCountTransfer> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ProSlideElementTextRevealCountTransfer>();

        protected int __PointerAdjustment;
        protected unsafe void*[] __OriginalVTables;
        protected bool __ownsNativeInstance;

        internal static unsafe ProSlideElementTextRevealCountTransfer __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            return new ProSlideElementTextRevealCountTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProSlideElementTextRevealCountTransfer __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ProSlideElementTextRevealCountTransfer(native, skipVTables);
        }

        /// <summary>
        /// Copies the struct by value into fresh unmanaged memory, which the new wrapper then owns
        /// and frees.
        /// </summary>
        private static unsafe void* __CopyValue(__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *((__Internal*)ret) = native;
            return ret.ToPointer();
        }

        private unsafe ProSlideElementTextRevealCountTransfer(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        /// <summary>
        /// A null pointer leaves __Instance at IntPtr.Zero, so Dispose does nothing. This
        /// constructor neither takes ownership nor registers in the map.
        /// </summary>
        protected unsafe ProSlideElementTextRevealCountTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// AllocHGlobal does not zero the block, so fields hold leftover memory until they are
        /// written.
        /// </summary>
        public unsafe ProSlideElementTextRevealCountTransfer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProSlideElementTextRevealCountTransfer()
        {
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Setting __Instance to IntPtr.Zero at the end makes later calls return early, so the
        /// block is freed at most once.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (__Instance == IntPtr.Zero)
                return;
            ProSlideElementTextRevealCountTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
