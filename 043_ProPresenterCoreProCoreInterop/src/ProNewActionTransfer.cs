/*
 * Wraps a 16-byte unmanaged record that holds a trigger transfer type, a byte count and a pointer
 * to a byte buffer, so managed code can create, copy or adopt such a record by its address. The
 * public constructor and the by-value copy allocate the block, own it and register themselves in a
 * static map from address to wrapper. Wrapping an existing address does not take ownership. The
 * map holds weak references, so a lookup returns a wrapper only while that wrapper is still alive.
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
    /// <para>> 4: uint32_t</para>
    /// <para>> 8: const uint8_t*</para>
    /// </summary>
    public unsafe class ProNewActionTransfer : IDisposable
    {
        /// <summary>
        /// Size 16 is the pointer's offset of 8 plus its 8 bytes; the 4-byte enum and the 4-byte
        /// count fill offsets 0 to 7 with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(4)]
            internal uint newActionDataSize;

            [FieldOffset(8)]
            internal IntPtr newActionData;
        }

        public IntPtr __Instance { get; protected set; }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProNewActionTransfer>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ProNewActionTransfer>>();

        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProNewActionTransfer managed)
        {
            NativeToManagedMap[native] = new WeakReference<ProNewActionTransfer>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProNewActionTransfer managed)
        {
            managed = default;
            // Fails both when the address was never recorded and when its wrapper has already been
            // collected, and leaves managed null in either case.
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out managed);
        }

        internal static ProNewActionTransfer __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            // The typed pointer converts implicitly to void*, so this calls the protected
            // constructor: the wrapper neither owns nor frees the block, and nothing is added to
            // the map.
            return new ProNewActionTransfer((__Internal*) native, skipVTables);
        }

        internal static ProNewActionTransfer __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            // Without saveInstance the wrapper is not recorded, so each later call with the same
            // address builds a fresh wrapper.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProNewActionTransfer __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ProNewActionTransfer(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // AllocHGlobal does not zero memory, but the struct assignment overwrites all 16
            // bytes. Only the record itself is copied, so the buffer that newActionData points to
            // is shared with the source.
            var ret = Marshal.AllocHGlobal(16);
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProNewActionTransfer(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProNewActionTransfer>(this);
        }

        protected ProNewActionTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProNewActionTransfer()
        {
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProNewActionTransfer>(this);
        }

        ~ProNewActionTransfer()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // __Instance is set to zero once disposal finishes, so a second Dispose call, or the
            // finalizer after it, returns here instead of freeing the block twice.
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
