/*
 * Wraps a 104-byte native screen-capture status record so managed code can read it through the
 * address held in __Instance. A wrapper either owns its block or only borrows a pointer handed in
 * from elsewhere. It owns the block when it comes from the public constructor or from copying an
 * __Internal value into fresh unmanaged memory. Owned wrappers register in a static weak map keyed
 * by address, which __GetOrCreateInstance checks before building a new wrapper. Dispose and the
 * finalizer both pass the ownership flag on to the two-argument Dispose.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class ProScreenCaptureStatus : IDisposable
    {
        /// <summary>
        /// Explicit offsets pin each field to its native position. presetID starts at 88 and a UUID
        /// spans 16 bytes, as streamID at 0 followed by state at 16 shows, so 88 + 16 gives the
        /// declared size of 104.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 104)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProUUID.__Internal streamID;

            [FieldOffset(16)]
            internal global::ProPresenterCore.ProCore.Interop.ProScreenCaptureState state;

            [FieldOffset(20)]
            internal global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStreamStatus streamStatus;

            [FieldOffset(24)]
            internal global::ProPresenterCore.ProCore.Interop.ProScreenCaptureDiskStatus diskStatus;

            [FieldOffset(32)]
            internal global::System.IntPtr fileName;

            [FieldOffset(40)]
            internal double currentRecordTime;

            /// <summary>
            /// droppedFrames is a 4-byte int at 48, so bytes 52 to 55 are padding and the next
            /// double starts at the 8-aligned offset 56.
            /// </summary>
            [FieldOffset(48)]
            internal int droppedFrames;

            [FieldOffset(56)]
            internal double percentDroppedFrames;

            [FieldOffset(64)]
            internal double bitRate;

            [FieldOffset(72)]
            internal ulong freeBytesOnDisk;

            [FieldOffset(80)]
            internal ulong totalBytesOnDisk;

            [FieldOffset(88)]
            internal global::ProPresenterCore.ProCore.Interop.ProUUID.__Internal presetID;
        }

        /// <summary>
        /// Address of the native record; it stays zero when a null pointer was wrapped, and every
        /// property below dereferences it.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Each getter reads the field straight from native memory at call time, so values follow
        /// whatever is written there, and __Instance must point at a live block of at least 104
        /// bytes when read.
        /// </summary>
        public unsafe global::ProPresenterCore.ProCore.Interop.ProScreenCaptureDiskStatus DiskStatus => ((__Internal*)__Instance)->diskStatus;

        public unsafe int DroppedFrames => ((__Internal*)__Instance)->droppedFrames;

        public unsafe double PercentDroppedFrames => ((__Internal*)__Instance)->percentDroppedFrames;

        public unsafe double BitRate => ((__Internal*)__Instance)->bitRate;

        /// <summary>
        /// True only when this wrapper allocated its block; wrappers built around a borrowed
        /// pointer leave it false.
        /// </summary>
        protected bool __ownsNativeInstance;

        private bool __fileName_OwnsNativeMemory;

        /// <summary>
        /// Maps native addresses to wrappers through weak references, so an entry never keeps a
        /// wrapper alive; once the wrapper is collected, lookups for that address fail.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus>(managed);
        }

        /// <summary>
        /// Succeeds only when the address is mapped and its wrapper has not been collected; on
        /// failure managed is left null.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus managed)
        {
            managed = default(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus);
            WeakReference<global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus> weakManaged;
            return NativeToManagedMap.TryGetValue(native, out weakManaged) && weakManaged.TryGetTarget(out managed);
        }

        /// <summary>
        /// Wraps an existing pointer without copying, owning or registering it; a zero pointer
        /// yields null rather than an empty wrapper.
        /// </summary>
        internal static unsafe global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus((__Internal*) native, skipVTables);
        }

        /// <summary>
        /// Reuses a live mapped wrapper for the same address when one exists, otherwise wraps the
        /// pointer as borrowed; with saveInstance false the new wrapper is not mapped, so a later
        /// call for that address builds another one.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus managed;
            if (__TryGetNativeToManagedMapping(native, out managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        /// <summary>
        /// Takes the record by value and goes through the private constructor, which copies it into
        /// new memory the wrapper owns.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal), 104 bytes, and copies the struct into it bit for bit;
        /// fileName is copied as a pointer value, so the copy refers to the same memory as the
        /// source.
        /// </summary>
        private static unsafe void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The pointer constructor runs on the fresh copy first, then this body marks it owned and
        /// maps its address.
        /// </summary>
        private unsafe ProScreenCaptureStatus(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected unsafe ProScreenCaptureStatus(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// AllocHGlobal does not zero memory, so fields read before anything is written into the
        /// block hold arbitrary bytes.
        /// </summary>
        public unsafe ProScreenCaptureStatus()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProScreenCaptureStatus.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProScreenCaptureStatus()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        /// <summary>
        /// SuppressFinalize follows the call so the finalizer does not run again for a wrapper
        /// already disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
