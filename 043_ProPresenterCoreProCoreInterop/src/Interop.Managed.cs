/*
 * Wraps a 64-byte native record (transfer type, trigger handle, activation time, action buffer,
 * client context and trigger source buffer) so managed code can read and write its fields through
 * a raw pointer. A wrapper either owns an unmanaged block from AllocHGlobal, made by the public
 * constructor or by copying a struct value, or borrows a pointer handed in by the caller. A static
 * map of weak references ties native addresses to wrappers, so __GetOrCreateInstance can return
 * the same object for an address it has already recorded. Dispose or the finalizer removes the
 * mapping and frees the block only when the wrapper owns it.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::Pro.Common;

    public unsafe class ProGetNewContextTransfer : IDisposable
    {
        /// <summary>
        /// Explicit offsets fix where each field sits in the 64-byte block and must match the
        /// native layout. Each uint at 24 and 48 takes four bytes, which leaves four unused bytes
        /// before the next field at an 8-byte boundary.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 64)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [FieldOffset(8)]
            internal ulong triggerHandle;

            [FieldOffset(16)]
            internal double activateTime;

            [FieldOffset(24)]
            internal uint actionSize;

            [FieldOffset(32)]
            internal global::System.IntPtr action;

            [FieldOffset(40)]
            internal global::System.IntPtr clientContext;

            [FieldOffset(48)]
            internal uint triggerSourceSize;

            [FieldOffset(56)]
            internal global::System.IntPtr triggerSourceData;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak references keep this map from holding wrappers alive on their own. Once a wrapper
        /// is collected, its entry can still be present, but TryGetTarget then fails.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer managed)
        {
            // The indexer overwrites any earlier entry for the same address, so the most recently
            // recorded wrapper wins.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer managed)
        {
            managed = default(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer);
            global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer> managedWR;
            // Returns false when the address has no entry or its wrapper has been collected;
            // managed stays null in both cases.
            return NativeToManagedMap.TryGetValue(native, out managedWR) && managedWR.TryGetTarget(out managed);
        }

        /// <summary>
        /// The wrapper borrows the pointer: __ownsNativeInstance stays false and nothing is added
        /// to the map, so disposing it never frees that memory.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer((global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal*) native, skipVTables);
        }

        /// <summary>
        /// With saveInstance false, each call for an unmapped address builds a fresh wrapper, and
        /// later calls do not find it.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        /// <summary>
        /// Unlike the pointer overload, this one copies the struct into a new block that the
        /// returned wrapper owns and records.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal native)
        {
            // Every byte of the block is overwritten by the struct copy on the next line, so none
            // of it is left uninitialized.
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor with the fresh copy, then marks it owned and records
        /// it. The mapping must happen after the chain call, because __Instance is set there.
        /// </summary>
        private ProGetNewContextTransfer(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, which Dispose then treats as nothing to
        /// release.
        /// </summary>
        protected ProGetNewContextTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProGetNewContextTransfer()
        {
            // AllocHGlobal does not zero memory, so each field holds unspecified bytes until it is
            // assigned.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~ProGetNewContextTransfer()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        /// <summary>
        /// Each accessor reads or writes the block in place through __Instance with no cached copy,
        /// so native code sharing the block sees changes at once.
        /// </summary>
        public global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).type;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).type = value;
            }
        }

        public ulong triggerHandle
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).triggerHandle;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).triggerHandle = value;
            }
        }

        public double activateTime
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).activateTime;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).activateTime = value;
            }
        }

        public uint actionSize
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).actionSize;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).actionSize = value;
            }
        }

        /// <summary>
        /// Setting action does not touch actionSize; the wrapper keeps no link between a pointer
        /// and its size field.
        /// </summary>
        public global::System.IntPtr action
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).action;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).action = value;
            }
        }

        public global::System.IntPtr clientContext
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).clientContext;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).clientContext = value;
            }
        }

        public uint triggerSourceSize
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).triggerSourceSize;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).triggerSourceSize = value;
            }
        }

        public global::System.IntPtr triggerSourceData
        {
            get
            {
                var __ptr = (__Internal*)__Instance;
                return (*__ptr).triggerSourceData;
            }

            set
            {
                var __ptr = (__Internal*)__Instance;
                (*__ptr).triggerSourceData = value;
            }
        }

        /// <summary>
        /// SuppressFinalize follows the release so the finalizer does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // A zero __Instance means already disposed or never set, which makes repeated Dispose
            // calls a no-op.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProGetNewContextTransfer> _;
            // The entry is dropped before the free, so a later lookup of this address, possibly
            // reused by a new allocation, does not return this wrapper.
            NativeToManagedMap.TryRemove(__Instance, out _);
            // Borrowed pointers are left alone; only blocks this wrapper allocated are freed.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Clearing the pointer marks the wrapper as released for the check above.
            __Instance = IntPtr.Zero;
        }
    }
}
