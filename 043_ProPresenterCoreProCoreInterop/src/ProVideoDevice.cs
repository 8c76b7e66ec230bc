/*
 * Wraps the native ProVideoDevice record, an 11792-byte block of device identity fields and mode
 * data, in a managed handle with no accessors, so callers reach the data through __Instance. A
 * wrapper either borrows a native address or owns an unmanaged block that it allocated or filled
 * by copying a struct value. Owned wrappers are recorded in a static table of weak references that
 * __GetOrCreateInstance checks first, and Dispose or the finalizer drops the entry and frees only
 * owned blocks.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Native struct for ProVideoDevice (11792 bytes)
    /// </summary>
    public unsafe class ProVideoDevice : IDisposable
    {
        /// <summary>
        /// String fields sit 256 bytes apart, so each IntPtr-typed field marks the start of an
        /// inline buffer: deviceID spans 4 to 260 and name spans 260 to 516, where videoDeviceType
        /// begins.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 11792)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProDeviceType deviceType;

            [FieldOffset(4)]
            internal global::System.IntPtr deviceID;

            /// <summary>
            /// 256 byte string
            /// </summary>
            [FieldOffset(260)]
            internal global::System.IntPtr name;

            [FieldOffset(516)]
            internal ProVideoDeviceType videoDeviceType;

            /// <summary>
            /// The number of video modes supported
            /// </summary>
            [FieldOffset(520)]
            internal int modeCount;

            /// <summary>
            /// The index into the modes array for the current mode
            /// </summary>
            [FieldOffset(524)]
            internal int currentMode;

            /// <summary>
            /// 256 byte string
            /// </summary>
            [FieldOffset(528)]
            internal global::System.IntPtr deviceName;

            /// <summary>
            /// 256 byte string
            /// </summary>
            [FieldOffset(784)]
            internal global::System.IntPtr vendorID;

            /// <summary>
            /// 256 byte string
            /// </summary>
            [FieldOffset(1040)]
            internal global::System.IntPtr modelName;

            /// <summary>
            /// 256 byte string
            /// </summary>
            [FieldOffset(1296)]
            internal global::System.IntPtr serialNumber;

            /// <summary>
            /// The modes region runs from 1552 to the end of the record at 11792, 10240 bytes for
            /// the modeCount entries that currentMode indexes into.
            /// </summary>
            [FieldOffset(1552)]
            internal global::System.IntPtr modes;
        }

        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Keyed by native address; because only weak references are held, a lookup can miss once a
        /// wrapper is collected, even though its key stays until Dispose removes it.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProVideoDevice>> NativeToManagedMap = new ();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProVideoDevice @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ProVideoDevice>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProVideoDevice @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProVideoDevice __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ProVideoDevice((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: with saveInstance true, a second call for the same address returns the first
        /// wrapper while it is alive; with false, each call yields a new borrowing wrapper.
        /// </summary>
        internal static ProVideoDevice __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProVideoDevice __CreateInstance(ProVideoDevice.__Internal native, bool skipVTables = false)
        {
            return new ProVideoDevice(native, skipVTables);
        }

        private static void* __CopyValue(ProVideoDevice.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(ProVideoDevice.__Internal));
            *(ProVideoDevice.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Copying the struct value makes this wrapper own a new 11792-byte block, so disposing it
        /// frees that copy and not the memory the value came from.
        /// </summary>
        private ProVideoDevice(ProVideoDevice.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero and the wrapper unowned, which makes Dispose
        /// return at once.
        /// </summary>
        protected ProVideoDevice(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProVideoDevice()
        {
            // AllocHGlobal leaves the 11792 bytes uncleared, so every field holds leftover data
            // until it is written through __Instance.
            __Instance = Marshal.AllocHGlobal(sizeof(ProVideoDevice.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Run after the release so the finalizer does not run again for an object already
            // disposed.
            GC.SuppressFinalize(this);
        }

        ~ProVideoDevice()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // A borrowed address stays valid for its native owner after this wrapper lets go of
            // it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
