/*
 * Exposes a 17296-byte unmanaged audio device record through read-only properties that read the
 * device ID, name, audio device type and channel count straight from memory at __Instance on every
 * access. Lifetime follows a shared pattern. A static map holds weak references from native
 * address to wrapper. Construction from a pointer borrows the memory, while allocation or copying
 * an __Internal value owns it and registers it. Dispose unregisters the address, frees owned
 * memory and zeroes the pointer.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe class ProAudioDevice : IDisposable
    {
        /// <summary>
        /// Offsets mark fixed regions: formats starts at 528 and channels at 912, so the formats
        /// region spans 384 bytes, and channels runs from 912 up to the 17296-byte end.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 17296)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProDeviceType deviceType;

            [FieldOffset(4)]
            internal global::System.IntPtr deviceID;

            [FieldOffset(260)]
            internal global::System.IntPtr name;

            [FieldOffset(516)]
            internal ProAudioDeviceType audioDeviceType;

            [FieldOffset(520)]
            internal int channelCount;

            [FieldOffset(524)]
            internal int formatCount;

            [FieldOffset(528)]
            internal global::System.IntPtr formats;

            [FieldOffset(912)]
            internal global::System.IntPtr channels;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        // The string fields are 256-byte NUL-terminated UTF-8 buffers held in the record.
        public string DeviceID => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->deviceID));

        /// <summary>
        /// Nothing is cached, so a change to the native record shows on the next read; every
        /// property dereferences __Instance and so works only until Dispose zeroes it.
        /// </summary>
        public string Name => Utility.StringMarshalling.StringFromCString((IntPtr)(&((__Internal*)__Instance)->name));

        public ProAudioDeviceType AudioDeviceType => ((__Internal*)__Instance)->audioDeviceType;

        public int ChannelCount => ((__Internal*)__Instance)->channelCount;

        /// <summary>
        /// Set only by the allocating and copying constructors; borrowing wrappers leave it false
        /// so Dispose does not free memory they did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// One map per wrapper type, shared across threads; weak values mean a registration never
        /// keeps a wrapper alive.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioDevice>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProAudioDevice>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAudioDevice @managed)
        {
            // Overwrites any earlier entry for the same address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioDevice>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAudioDevice @managed)
        {
            @managed = default;

            if(NativeToManagedMap.TryGetValue(native, out var weakManaged))
            {
                // False when the wrapper was already collected, although its entry stays in the
                // map.
                return weakManaged.TryGetTarget(out @managed);
            }

            return false;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudioDevice __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProAudioDevice((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero yields null; a live mapped wrapper is returned as is; otherwise a new borrowing
        /// wrapper is made and recorded only when saveInstance is true.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAudioDevice __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::ProPresenterCore.ProCore.Interop.ProAudioDevice __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAudioDevice.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAudioDevice(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAudioDevice.__Internal native)
        {
            // Allocates exactly the declared struct size and copies the whole value, so the new
            // wrapper holds its own copy of every buffer stored inside the record.
            var ret = Marshal.AllocHGlobal(17296);
            *(global::ProPresenterCore.ProCore.Interop.ProAudioDevice.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAudioDevice(global::ProPresenterCore.ProCore.Interop.ProAudioDevice.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // Registration comes after the chained constructor has set __Instance to the copied
            // block.
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAudioDevice(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero; Dispose then returns immediately.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProAudioDevice()
        {
            __Instance = Marshal.AllocHGlobal(17296);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAudioDevice()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            // Forwards the ownership flag; SuppressFinalize afterwards stops the finalizer from
            // repeating the work.
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudioDevice> wr;
            NativeToManagedMap.TryRemove(__Instance, out wr);
            // Borrowed memory is left to whoever allocated it; only the pointer is cleared below.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

}
