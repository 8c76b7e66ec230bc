/*
 * Wraps a 56-byte unmanaged encoder profile record: two pointer-sized fields, id and format,
 * followed by numeric settings such as resolution, frame rate, bit rates, buffer size, gop and
 * segment size. No managed property reads the fields. A static map from native address to weakly
 * held wrapper lets __GetOrCreateInstance return a live recorded wrapper before building a new
 * borrowing one. Owning wrappers come from allocation or from copying an __Internal value and
 * register themselves. Dispose() and the finalizer call the two-argument Dispose with the
 * ownership flag.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ProResiEncoderProfile : IDisposable
    {
        /// <summary>
        /// Two pointers at 0 and 8 are followed by nine four-byte fields from 16 through 48, ending
        /// at byte 52 within the declared 56.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 56)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::System.IntPtr id;

            [FieldOffset(8)]
            internal global::System.IntPtr format;

            [FieldOffset(16)]
            internal uint resolution;

            [FieldOffset(20)]
            internal float frameRate;

            [FieldOffset(24)]
            internal uint interlaced;

            [FieldOffset(28)]
            internal float videoBitRate;

            [FieldOffset(32)]
            internal uint videoBufSize;

            [FieldOffset(36)]
            internal uint videoMinRate;

            [FieldOffset(40)]
            internal uint videoMaxRate;

            [FieldOffset(44)]
            internal uint gop;

            [FieldOffset(48)]
            internal uint segmentSize;
        }

        private bool __id_OwnsNativeMemory;

        private bool __format_OwnsNativeMemory;

        /// <summary>
        /// Stays zero when built from a null pointer.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only for blocks this wrapper allocated, by the public constructor or by
        /// __CopyValue.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared map for this type; weak values keep registration from extending a wrapper's
        /// lifetime.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProResiEncoderProfile>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile @managed)
        {
            // Replaces any earlier entry for the same address.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile @managed)
        {
            @managed = default;

            if(NativeToManagedMap.TryGetValue(native, out var weakManaged))
            {
                // False with a null wrapper once the weak target has been collected.
                return weakManaged.TryGetTarget(out @managed);
            }

            return false;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile((void*) native, skipVTables);
        }

        /// <summary>
        /// Zero returns null; a live recorded wrapper is reused; otherwise a new borrowing wrapper
        /// is built and recorded only when saveInstance is true.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile.__Internal native)
        {
            // Copies the numeric settings by value but only the id and format pointers, not the
            // data behind them, so both copies point at the same targets.
            var ret = Marshal.AllocHGlobal(56);
            *(global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor points __Instance at the copy; only then is ownership claimed
        /// and the address recorded.
        /// </summary>
        private ProResiEncoderProfile(global::ProPresenterCore.ProCore.Interop.ProResiEncoderProfile.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProResiEncoderProfile(void* native, bool skipVTables = false)
        {
            // Returns with __Instance still zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProResiEncoderProfile()
        {
            // Allocates exactly the struct size and registers the new owner under that address.
            __Instance = Marshal.AllocHGlobal(56);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProResiEncoderProfile()
        {
            // Reached only when Dispose() was not called, because Dispose() suppresses
            // finalization.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            // Forwards the current ownership flag rather than a fixed value.
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
    }

}
