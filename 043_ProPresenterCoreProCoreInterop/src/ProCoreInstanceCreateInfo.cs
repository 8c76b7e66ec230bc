/*
 * Wraps a 344-byte unmanaged block holding the settings handed to native code when it creates an
 * instance. The block holds version info, render mode, stats level, NDI finder settings, bit depth
 * and a software-rendering value. It then holds the fifteen callback and user-data pairs also
 * found in ProCoreCallbacks, with two log pointers placed after the first pair, and ends with a
 * renderer pointer, feature-flag data with its size, and a log-location pointer. Wrappers are made
 * by allocation, by copying a struct value, or by wrapping a pointer. Only the first two own
 * memory and register in a weak address-to-wrapper map that __GetOrCreateInstance consults.
 * Dispose and the finalizer both forward to the two-argument Dispose with the current ownership
 * flag.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe partial class ProCoreInstanceCreateInfo : IDisposable
    {
        /// <summary>
        /// Size 344 is the last pointer's offset 336 plus its 8 bytes, and must equal the byte
        /// counts given to AllocHGlobal below.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 344)]
        public struct __Internal
        {
            /// <summary>
            /// The embedded version struct occupies bytes 0 to 15, since the next field starts at
            /// 16.
            /// </summary>
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProVersionInformation.__Internal versionInformation;

            [FieldOffset(16)]
            internal global::ProPresenterCore.ProCore.Interop.ProCoreRenderMode renderMode;

            [FieldOffset(20)]
            internal global::ProPresenterCore.ProCore.Interop.ProCoreRenderStatsLevel renderStatsLevel;

            /// <summary>
            /// The embedded NDI finder struct spans bytes 24 to 47, so renderBitDepth begins at 48.
            /// </summary>
            [FieldOffset(24)]
            internal global::ProPresenterCore.ProCore.Interop.ProNDIFinderSettings.__Internal ndiFinderSettings;

            [FieldOffset(48)]
            internal global::ProPresenterCore.ProCore.Interop.ProCoreRenderBitDepth renderBitDepth;

            [FieldOffset(52)]
            internal uint useSoftwareRendering;

            /// <summary>
            /// useSoftwareRendering ends at byte 56, so this first pointer lands on an 8-byte
            /// boundary without padding.
            /// </summary>
            [FieldOffset(56)]
            internal global::System.IntPtr messageCallback;

            [FieldOffset(64)]
            internal global::System.IntPtr messageCallbackUserData;

            /// <summary>
            /// These two pointers sit between the first callback pair and triggerTransferCallback,
            /// so offsets here differ from those in ProCoreCallbacks.__Internal and the two blocks
            /// cannot be copied onto each other byte for byte.
            /// </summary>
            [FieldOffset(72)]
            internal global::System.IntPtr appleLogSubsystem;

            [FieldOffset(80)]
            internal global::System.IntPtr appleLogCategory;

            [FieldOffset(88)]
            internal global::System.IntPtr triggerTransferCallback;

            [FieldOffset(96)]
            internal global::System.IntPtr triggerTransferUserData;

            [FieldOffset(104)]
            internal global::System.IntPtr asyncTriggerTransferCallback;

            [FieldOffset(112)]
            internal global::System.IntPtr asyncTriggerTransferUserData;

            [FieldOffset(120)]
            internal global::System.IntPtr operationStateCallback;

            [FieldOffset(128)]
            internal global::System.IntPtr operationStateUserData;

            [FieldOffset(136)]
            internal global::System.IntPtr resourceStateCallback;

            [FieldOffset(144)]
            internal global::System.IntPtr resourceStateUserData;

            [FieldOffset(152)]
            internal global::System.IntPtr transportStatusCallback;

            [FieldOffset(160)]
            internal global::System.IntPtr transportStatusUserData;

            [FieldOffset(168)]
            internal global::System.IntPtr audioInputStatusCallback;

            [FieldOffset(176)]
            internal global::System.IntPtr audioInputStatusUserData;

            [FieldOffset(184)]
            internal global::System.IntPtr screenCaptureStatusCallback;

            [FieldOffset(192)]
            internal global::System.IntPtr screenCaptureStatusUserData;

            [FieldOffset(200)]
            internal global::System.IntPtr resiCallback;

            [FieldOffset(208)]
            internal global::System.IntPtr resiCallbackUserData;

            [FieldOffset(216)]
            internal global::System.IntPtr closeDisplayButtonCallback;

            [FieldOffset(224)]
            internal global::System.IntPtr closeDisplayButtonUserData;

            [FieldOffset(232)]
            internal global::System.IntPtr communicationCallback;

            [FieldOffset(240)]
            internal global::System.IntPtr communicationUserData;

            [FieldOffset(248)]
            internal global::System.IntPtr videoInputCallback;

            [FieldOffset(256)]
            internal global::System.IntPtr videoInputUserData;

            [FieldOffset(264)]
            internal global::System.IntPtr audioInputActionCallback;

            [FieldOffset(272)]
            internal global::System.IntPtr audioInputActionUserData;

            [FieldOffset(280)]
            internal global::System.IntPtr imageRequestCallback;

            [FieldOffset(288)]
            internal global::System.IntPtr imageRequestCallbackUserData;

            [FieldOffset(296)]
            internal global::System.IntPtr sendDataResponseCallback;

            [FieldOffset(304)]
            internal global::System.IntPtr sendDataResponseCallbackUserData;

            [FieldOffset(312)]
            internal global::System.IntPtr rendererMock;

            [FieldOffset(320)]
            internal global::System.IntPtr featureFlagsData;

            /// <summary>
            /// This 4-byte int is followed by 4 padding bytes, so advertisementsLogLocation starts
            /// on an 8-byte boundary at 336.
            /// </summary>
            [FieldOffset(328)]
            internal int featureFlagsDataSize;

            [FieldOffset(336)]
            internal global::System.IntPtr advertisementsLogLocation;
        }

        /// <summary>
        /// Holds the block's address; it stays zero if a null pointer was wrapped.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// One map is shared by all ProCoreInstanceCreateInfo wrappers; it is separate from the
        /// ProCoreCallbacks map even when the same address is involved.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProCoreInstanceCreateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProCoreInstanceCreateInfo>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProCoreInstanceCreateInfo @managed)
        {
            // Storing a new weak reference replaces any earlier wrapper registered under the same
            // address.
            NativeToManagedMap[native] = new WeakReference<ProCoreInstanceCreateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProCoreInstanceCreateInfo @managed)
        {
            @managed = default;
            // Returns false both for an unknown address and for a mapped wrapper that has already
            // been collected.
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// One flag for each of the three pointer fields with matching names; they start false.
        /// </summary>
        private bool __appleLogSubsystem_OwnsNativeMemory;
        private bool __appleLogCategory_OwnsNativeMemory;
        private bool __advertisementsLogLocation_OwnsNativeMemory;

        internal static ProCoreInstanceCreateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            // The pointer is wrapped in place, so the wrapper neither owns nor registers the
            // block.
            return new global::ProPresenterCore.ProCore.Interop.ProCoreInstanceCreateInfo((ProCoreInstanceCreateInfo.__Internal*) native, skipVTables);
        }

        internal static ProCoreInstanceCreateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            // A live registered wrapper is returned instead of building a second one for the same
            // address.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProCoreInstanceCreateInfo.__CreateInstance(native, skipVTables);
            // The new non-owning wrapper is registered only on request; without it, later calls
            // produce fresh wrappers.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ProCoreInstanceCreateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProCoreInstanceCreateInfo.__Internal native, bool skipVTables = false)
        {
            // The value is copied into newly allocated memory owned by the returned wrapper.
            return new global::ProPresenterCore.ProCore.Interop.ProCoreInstanceCreateInfo(native, skipVTables);
        }

        private static void* __CopyValue(ProCoreInstanceCreateInfo.__Internal native)
        {
            // The copy overwrites all 344 bytes, so nothing is left over from earlier use of the
            // allocation.
            var ret = Marshal.AllocHGlobal(344);
            *(global::ProPresenterCore.ProCore.Interop.ProCoreInstanceCreateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProCoreInstanceCreateInfo(global::ProPresenterCore.ProCore.Interop.ProCoreInstanceCreateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProCoreInstanceCreateInfo(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance zero and the wrapper unowned.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProCoreInstanceCreateInfo()
        {
            // The fresh block is not cleared, so callers must set each field they rely on before
            // passing the address to native code.
            __Instance = Marshal.AllocHGlobal(344);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected bool __ownsNativeInstance;

        ~ProCoreInstanceCreateInfo()
        {
            // Passes the ownership flag as callNativeDtor; the finalizer runs only if Dispose
            // never suppressed it.
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // After an explicit Dispose the finalizer is suppressed, so cleanup does not run
            // twice.
            GC.SuppressFinalize(this);
        }
    }
}
