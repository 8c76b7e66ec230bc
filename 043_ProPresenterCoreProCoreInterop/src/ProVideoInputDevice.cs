/*
 * Exposes a 28588-byte unmanaged video input device record through properties that read straight
 * from memory at __Instance. Strings come from buffers stored inside the record, flags become
 * bools by a nonzero test, modes are built from the modes region sized by modeCount, and the audio
 * channel count can also be written back. Lifetime uses a static map from native address to weakly
 * held wrapper. Allocation or copying gives an owning, registered wrapper, while a raw pointer
 * gives a borrowing one. Dispose unregisters the address, frees owned memory and zeroes
 * __Instance.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ProVideoInputDevice : IDisposable
    {
        /// <summary>
        /// Offsets bound each region: modes runs from 1552 to 11792, 10240 bytes; audioFormats from
        /// 11820 to 12204, 384 bytes; audioChannels from 12204 to the 28588-byte end.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 28588)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProDeviceType deviceType;

            [FieldOffset(4)]
            internal global::System.IntPtr deviceID;

            [FieldOffset(260)]
            internal global::System.IntPtr name;

            [FieldOffset(516)]
            internal ProVideoDeviceType videoDeviceType;

            [FieldOffset(520)]
            internal int modeCount;

            [FieldOffset(524)]
            internal int currentMode;

            [FieldOffset(528)]
            internal global::System.IntPtr deviceName;

            [FieldOffset(784)]
            internal global::System.IntPtr vendorID;

            [FieldOffset(1040)]
            internal global::System.IntPtr modelName;

            [FieldOffset(1296)]
            internal global::System.IntPtr serialNumber;

            [FieldOffset(1552)]
            internal global::System.IntPtr modes;

            /// <summary>
            /// The five flags are four-byte unsigned words at consecutive offsets and are exposed
            /// below as bools.
            /// </summary>
            [FieldOffset(11792)]
            internal uint isActive;

            [FieldOffset(11796)]
            internal uint hasSignal;

            [FieldOffset(11800)]
            internal uint supportsAutoModeSelection;

            [FieldOffset(11804)]
            internal uint supportsAlphaKey;

            [FieldOffset(11808)]
            internal uint supportsAudio;

            [FieldOffset(11812)]
            internal int audioChannelCount;

            [FieldOffset(11816)]
            internal int audioFormatCount;

            [FieldOffset(11820)]
            internal global::System.IntPtr audioFormats;

            [FieldOffset(12204)]
            internal global::System.IntPtr audioChannels;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        // The string fields are 256-byte NUL-terminated UTF-8 buffers held in the record.
        public string DeviceID => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->deviceID));

        /// <summary>
        /// Each property dereferences __Instance on every access and caches nothing, so reads
        /// reflect the current native record and work only until Dispose zeroes the pointer.
        /// </summary>
        public string Name => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->name));

        public string DeviceName => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->deviceName));

        public string VendorID => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->vendorID));

        public string ModelName => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->modelName));

        public int CurrentMode => ((__Internal*)__Instance)->currentMode;

        /// <summary>
        /// Passes the address of the modes field itself, not a value stored there, so the region is
        /// read in place; a new array is built on each read using the modeCount current at that
        /// moment.
        /// </summary>
        public ProVideoMode[] Modes => ProVideoMode.__CreateArray((IntPtr)(&((__Internal*)__Instance)->modes), ((__Internal*)__Instance)->modeCount);

        /// <summary>
        /// Any nonzero word reads as true, so a stored 2 gives true just as 1 does; only 0 gives
        /// false.
        /// </summary>
        public bool IsActive => ((__Internal*)__Instance)->isActive != 0;

        public bool HasSignal => ((__Internal*)__Instance)->hasSignal != 0;

        public bool SupportsAutoModeSelection => ((__Internal*)__Instance)->supportsAutoModeSelection != 0;

        public bool SupportsAlphaKey => ((__Internal*)__Instance)->supportsAlphaKey != 0;

        public bool SupportsAudio => ((__Internal*)__Instance)->supportsAudio != 0;

        public int AudioChannelCount
        {
            get => ((__Internal*)__Instance)->audioChannelCount;
            // Writes into the native record itself, so other wrappers or native code using the
            // same address see the new count; the value is stored without a range check.
            set => ((__Internal*)__Instance)->audioChannelCount = value;
        }

        /// <summary>
        /// Set by the allocating and copying constructors only; a borrowing wrapper leaves freeing
        /// to whoever allocated the block.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// One map per wrapper type, safe for concurrent access; weak values let wrappers be
        /// collected while their address is still a key.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProVideoInputDevice>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice @managed)
        {
            // Replaces any entry already held for this address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice @managed)
        {
            @managed = default;

            if(NativeToManagedMap.TryGetValue(native, out var weakManaged))
            {
                // A collected target gives false and a null wrapper while the stale entry stays.
                return weakManaged.TryGetTarget(out @managed);
            }

            return false;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: when the recorded wrapper for an address has been collected, this builds a new
        /// borrowing wrapper and, with saveInstance true, overwrites the stale entry with it.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;

            if(__TryGetNativeToManagedMapping(native, out var managed))
            {
                return managed;
            }

            var result = __CreateInstance(native, skipVTables);
            if(saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }

            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice.__Internal native)
        {
            // Copies the whole 28588-byte value, including every string buffer and the modes
            // region, into a block the new wrapper owns.
            var ret = Marshal.AllocHGlobal(28588);
            *(global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Ownership is claimed and the address recorded only after the chained constructor has set
        /// __Instance to the copy.
        /// </summary>
        private ProVideoInputDevice(global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProVideoInputDevice(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero, so Dispose returns immediately.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProVideoInputDevice()
        {
            // Allocates the full 28588 bytes, cleared: a blank device (no name, no modes).
            __Instance = Marshal.AllocHGlobal(28588);
            // AllocHGlobal does not zero memory, so without this the flags, counts and string
            // buffers would hold leftover bytes and modeCount could be any value.
            new Span<byte>((void*)__Instance, 28588).Clear();
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProVideoInputDevice()
        {
            // Runs only when Dispose() was not called first.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Keeps the finalizer from running the same cleanup again.
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            // Second and later calls stop here because the first one zeroed __Instance.
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProVideoInputDevice> wr;
            // Drops the entry for this address even when it was recorded by a different wrapper of
            // the same block.
            NativeToManagedMap.TryRemove(__Instance, out wr);
            // Only owned blocks are freed; a borrowing wrapper just forgets the pointer.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

}
