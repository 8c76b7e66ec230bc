/*
 * Gives managed code a handle on a 56-byte unmanaged record that carries the next cue's transfer
 * type and handle, a cue byte buffer with its size, an opaque client pointer, and a
 * trigger-options buffer with its size. Wrappers made by construction or by copying a struct value
 * allocate and own their block and record themselves in a static weak map keyed by that block's
 * address. Wrappers made from an existing address only borrow it. Disposal removes the map entry
 * and frees the block only when the wrapper owns it.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Collections.Concurrent;

    /// <summary>
    /// <para>> The struct has the following layout:</para>
    /// <para>> 0: enum ProTriggerTransferType</para>
    /// <para>> 8: ProCueHandle</para>
    /// <para>> 16: uint32_t</para>
    /// <para>> 24: const uint8_t*</para>
    /// <para>> 32: void*</para>
    /// <para>> 40: uint32_t</para>
    /// <para>> 48: const uint8_t*</para>
    /// </summary>
    public unsafe class ProNextCueTransfer : IDisposable
    {
        /// <summary>
        /// 56 bytes is offset 48 plus an 8-byte pointer. Bytes 4 to 7, 20 to 23 and 44 to 47 are
        /// padding, because the 64-bit handle and the pointers that follow each 32-bit field sit on
        /// 8-byte boundaries.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 56)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            /// <summary>
            /// The cue handle is kept as a raw 64-bit value at offset 8, matching the layout in the
            /// summary.
            /// </summary>
            [FieldOffset(8)]
            internal ulong nextHandle;

            [FieldOffset(16)]
            internal uint nextCueSize;

            [FieldOffset(24)]
            internal IntPtr nextCueData;

            [FieldOffset(32)]
            internal IntPtr clientData;

            [FieldOffset(40)]
            internal uint triggerOptionsSize;

            [FieldOffset(48)]
            internal IntPtr triggerOptionsData;
        }

        public IntPtr __Instance { get; protected set; }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProNextCueTransfer>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ProNextCueTransfer>>();

        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProNextCueTransfer managed)
        {
            NativeToManagedMap[native] = new WeakReference<ProNextCueTransfer>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProNextCueTransfer managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out managed);
        }

        internal static ProNextCueTransfer __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new ProNextCueTransfer((__Internal*) native, skipVTables);
        }

        internal static ProNextCueTransfer __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProNextCueTransfer __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ProNextCueTransfer(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // sizeof(__Internal) evaluates to 56 here because of the explicit Size, so the block
            // matches the declared layout.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProNextCueTransfer(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // The key is the address of the new copy, not of the source record, so a lookup by the
            // source's native address will not find this wrapper.
            NativeToManagedMap[__Instance] = new WeakReference<ProNextCueTransfer>(this);
        }

        protected ProNextCueTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProNextCueTransfer()
        {
            // The block is fresh, unzeroed memory, so every field should be written before native
            // code reads it.
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProNextCueTransfer>(this);
        }

        ~ProNextCueTransfer()
        {
            // The finalizer runs with disposing false but still frees the block when this wrapper
            // owns it, so an undisposed owner does not leak its 56 bytes.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // Only this 56-byte block is released. The buffers behind nextCueData and
            // triggerOptionsData, and clientData, are left to whoever supplied them.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
