/*
 * Wraps an 80-byte unmanaged record that describes remote stage slide data: a transfer type, a
 * slide address pointer, pointers to the current slide's text, notes and RTF notes, the next
 * slide's 16-byte UUID held inline, and pointers to the next slide's text, notes and RTF notes.
 * Wrappers built by the public constructor or from a struct value allocate and own their block and
 * add themselves to a static weak map from address to wrapper. Wrappers built from an existing
 * address only borrow it. Lookups go through the map first and fall back to a borrowing wrapper.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Collections.Concurrent;
    using ProPresenterCore.ProCore.Interop;

    /// <summary>
    /// <para>> The struct has the following layout:</para>
    /// <para>> 0: enum ProTriggerTransferType</para>
    /// <para>> 8: ProSlideAddress</para>
    /// <para>> 16: String</para>
    /// <para>> 24: String</para>
    /// <para>> 32: String</para>
    /// <para>> 40: ProUUID</para>
    /// <para>> 56: String</para>
    /// <para>> 64: String</para>
    /// <para>> 72: String</para>
    /// </summary>
    public unsafe partial class ProRemoteStageSlideDataTransfer : IDisposable
    {
        /// <summary>
        /// 80 bytes is the last pointer's offset of 72 plus its 8 bytes. Bytes 4 to 7 are padding,
        /// because the slide address pointer must start on an 8-byte boundary.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 80)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            /// <summary>
            /// The slide address and every String field are stored as raw pointers, so this record
            /// holds references to memory it does not contain.
            /// </summary>
            [FieldOffset(8)]
            internal IntPtr slideAddress;

            [FieldOffset(16)]
            internal IntPtr currentText;

            [FieldOffset(24)]
            internal IntPtr currentNotes;

            [FieldOffset(32)]
            internal IntPtr currentRTFNotes;

            /// <summary>
            /// The UUID is embedded by value and spans offsets 40 to 55, which is why nextText
            /// begins at 56 rather than 48.
            /// </summary>
            [FieldOffset(40)]
            internal ProUUID.__Internal nextID;

            [FieldOffset(56)]
            internal IntPtr nextText;

            [FieldOffset(64)]
            internal IntPtr nextNotes;

            [FieldOffset(72)]
            internal IntPtr nextRTFNotes;
        }

        public IntPtr __Instance { get; protected set; }

        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProRemoteStageSlideDataTransfer>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ProRemoteStageSlideDataTransfer>>();

        bool __currentText_OwnsNativeMemory;
        bool __currentNotes_OwnsNativeMemory;
        bool __currentRTFNotes_OwnsNativeMemory;
        bool __nextText_OwnsNativeMemory;
        bool __nextNotes_OwnsNativeMemory;
        bool __nextRTFNotes_OwnsNativeMemory;
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProRemoteStageSlideDataTransfer managed)
        {
            NativeToManagedMap[native] = new WeakReference<ProRemoteStageSlideDataTransfer>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProRemoteStageSlideDataTransfer managed)
        {
            managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out managed);
        }

        internal static ProRemoteStageSlideDataTransfer __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new ProRemoteStageSlideDataTransfer((__Internal*) native, skipVTables);
        }

        internal static ProRemoteStageSlideDataTransfer __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            // A hit returns the existing wrapper, whatever its ownership, so the caller may get an
            // owning wrapper for an address it expected to borrow.
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            // On a miss, for example after the earlier wrapper was collected, a new wrapper is
            // built that borrows the address and does not own it.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProRemoteStageSlideDataTransfer __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ProRemoteStageSlideDataTransfer(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // sizeof(__Internal) is 80 here, so the copy covers the inline UUID as well as all the
            // pointer fields. The data those pointers reference is not duplicated.
            var ret = Marshal.AllocHGlobal(sizeof(__Internal));
            *(__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProRemoteStageSlideDataTransfer(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // The map is keyed by the copy's own address. The source value has no address of its
            // own, so it cannot be looked up.
            NativeToManagedMap[__Instance] = new WeakReference<ProRemoteStageSlideDataTransfer>(this);
        }

        protected ProRemoteStageSlideDataTransfer(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, which makes the wrapper's later disposal
            // return without doing anything.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProRemoteStageSlideDataTransfer()
        {
            // AllocHGlobal leaves the 80 bytes unzeroed, so every pointer field holds arbitrary
            // bits until it is written.
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProRemoteStageSlideDataTransfer>(this);
        }

        ~ProRemoteStageSlideDataTransfer()
        {
            // With disposing false, the finalizer passes the ownership flag so that an owned block
            // can still be released when the wrapper is collected without being disposed.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after an explicit Dispose stops the cleanup from running a
            // second time on the finalizer thread.
            GC.SuppressFinalize(this);
        }
    }
}
