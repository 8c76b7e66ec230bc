/*
 * Exposes a native video output device record as read-only managed properties, each decoding its
 * value from the 11836-byte block at __Instance on every read instead of caching it. The record
 * repeats the ProVideoDevice layout for its first 11792 bytes and appends monitor, frame,
 * identifier and capability fields. Strings come from inline buffers, uint flags become bools, and
 * the mode array and frame rectangle are rebuilt as managed objects on each access. Lifetime
 * follows the same scheme as ProVideoDevice: borrowed or owned memory, a weak-reference table
 * keyed by address, and freeing only owned blocks.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// native struct for ProVideoOutputDevice (11836 bytes)
    /// </summary>
    public unsafe class ProVideoOutputDevice : IDisposable
    {
        /// <summary>
        /// Offsets 0 through 1552 match ProVideoDevice exactly; the appended fields start at 11792,
        /// where that record ends, and the last uint at 11832 brings the size to 11832 + 4 = 11836.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 11836)]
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

            [FieldOffset(1552)]
            internal global::System.IntPtr modes;

            [FieldOffset(11792)]
            internal uint isPrimaryMonitor;

            /// <summary>
            /// The rectangle is stored inline rather than by pointer; the next field begins at
            /// 11812, 16 bytes after it.
            /// </summary>
            [FieldOffset(11796)]
            internal global::ProPresenterCore.ProCore.Interop.ProRect.__Internal systemFrame;

            [FieldOffset(11812)]
            internal uint systemID;

            [FieldOffset(11816)]
            internal uint supportsAlphaKey;

            [FieldOffset(11820)]
            internal uint supportsAlphaKeyBlending;

            [FieldOffset(11824)]
            internal uint supportsInternalAlphaKey;

            [FieldOffset(11828)]
            internal uint supportsExternalAlphaKey;

            [FieldOffset(11832)]
            internal uint supportsHdrOutput;
        }

        protected bool __ownsNativeInstance;

        public IntPtr __Instance { get; protected set; }

        // The string fields are 256-byte NUL-terminated UTF-8 buffers held in the record.
        public string DeviceID => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->deviceID));

        /// <summary>
        /// Passing the field's address, not the IntPtr value stored in it, makes the decoder read
        /// the inline 256-byte buffer itself.
        /// </summary>
        public string Name => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->name));

        public string DeviceName => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->deviceName));

        public string VendorID => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->vendorID));

        public string ModelName => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->modelName));

        /// <summary>
        /// Every getter dereferences __Instance, so it must be non-zero; reading after Dispose or
        /// on a wrapper built from a null pointer is not valid.
        /// </summary>
        public ProVideoDeviceType VideoDeviceType => ((__Internal*)__Instance)->videoDeviceType;

        public int ModeCount => ((__Internal*)__Instance)->modeCount;

        public int CurrentMode => ((__Internal*)__Instance)->currentMode;

        /// <summary>
        /// Each read calls __CreateArray again with the address of the inline modes region at
        /// offset 1552 and the current ModeCount.
        /// </summary>
        public ProVideoMode[] Modes => ProVideoMode.__CreateArray((IntPtr)(&((__Internal*)__Instance)->modes), ModeCount);

        /// <summary>
        /// Any non-zero uint counts as true, so a stored 1 or 2 both read as true and only 0 reads
        /// as false.
        /// </summary>
        public bool IsPrimaryMonitor => ((__Internal*)__Instance)->isPrimaryMonitor != 0;

        /// <summary>
        /// Each read builds a new ProRect from the systemFrame value held at offset 11796.
        /// </summary>
        public ProRect SystemFrame => new ProRect(((__Internal*)__Instance)->systemFrame);

        public bool SupportsAlphaKey => ((__Internal*)__Instance)->supportsAlphaKey != 0;
        public bool SupportsHdrOutput => ((__Internal*)__Instance)->supportsHdrOutput != 0;

        public bool SupportsInternalAlphaKey => ((__Internal*)__Instance)->supportsInternalAlphaKey != 0;

        public bool SupportsExternalAlphaKey => ((__Internal*)__Instance)->supportsExternalAlphaKey != 0;

        /// <summary>
        /// Maps a native address to its wrapper through weak references, so an entry can outlive a
        /// collected wrapper until Dispose removes it.
        /// </summary>
        internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProVideoOutputDevice>> NativeToManagedMap = new ();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProVideoOutputDevice @managed)
        {
            NativeToManagedMap[native] = new WeakReference<ProVideoOutputDevice>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProVideoOutputDevice @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProVideoOutputDevice __CreateInstance(IntPtr native, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            return new ProVideoOutputDevice((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for a zero address, a live recorded wrapper when one exists, and otherwise
        /// a new borrowing wrapper that is recorded only if saveInstance is true.
        /// </summary>
        internal static ProVideoOutputDevice __GetOrCreateInstance(IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static ProVideoOutputDevice __CreateInstance(ProVideoOutputDevice.__Internal native, bool skipVTables = false)
        {
            return new ProVideoOutputDevice(native, skipVTables);
        }

        private static void* __CopyValue(ProVideoOutputDevice.__Internal native)
        {
            // Copies the caller's struct into a fresh 11836-byte unmanaged block that the private
            // constructor then marks as owned and records.
            var ret = Marshal.AllocHGlobal(sizeof(ProVideoOutputDevice.__Internal));
            *(ProVideoOutputDevice.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Owning the copy means disposing this wrapper frees the copy, while the struct value it
        /// came from is untouched.
        /// </summary>
        private ProVideoOutputDevice(ProVideoOutputDevice.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProVideoOutputDevice(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProVideoOutputDevice()
        {
            // The block is not cleared, so until native code fills it, the properties decode
            // leftover bytes; a leftover non-zero flag, for example, reads as true.
            __Instance = Marshal.AllocHGlobal(sizeof(ProVideoOutputDevice.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        ~ProVideoOutputDevice()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// Each step keys off __Instance: the table entry for that address is removed, the block is
        /// freed only if owned, and the handle is zeroed so later calls and the finalizer return at
        /// the first check.
        /// </summary>
        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
