/*
 * Wraps a 240-byte unmanaged block of fifteen callback-pointer and user-data-pointer pairs so
 * managed code can fill it and pass its address to native code. A wrapper is made in one of three
 * ways: by allocating fresh memory, by copying a struct value into fresh memory, or by wrapping an
 * existing pointer. The first two own their memory and record themselves in a static
 * address-to-wrapper map. The map holds weak references, so __GetOrCreateInstance can reuse a live
 * wrapper for an address without keeping it alive. Dispose or the finalizer removes the map entry,
 * frees owned memory and zeroes __Instance, so a second call returns at once.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    public unsafe class ProCoreCallbacks : IDisposable
    {
        /// <summary>
        /// Offsets step by 8 because each field is an 8-byte pointer; Size 240 is 30 fields × 8 and
        /// must equal the byte counts passed to AllocHGlobal in __CopyValue and the public
        /// constructor.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 240)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::System.IntPtr messageCallback;

            [FieldOffset(8)]
            internal global::System.IntPtr messageCallbackUserData;

            [FieldOffset(16)]
            internal global::System.IntPtr triggerTransferCallback;

            [FieldOffset(24)]
            internal global::System.IntPtr triggerTransferUserData;

            [FieldOffset(32)]
            internal global::System.IntPtr asyncTriggerTransferCallback;

            [FieldOffset(40)]
            internal global::System.IntPtr asyncTriggerTransferUserData;

            [FieldOffset(48)]
            internal global::System.IntPtr operationStateCallback;

            [FieldOffset(56)]
            internal global::System.IntPtr operationStateUserData;

            [FieldOffset(64)]
            internal global::System.IntPtr resourceStateCallback;

            [FieldOffset(72)]
            internal global::System.IntPtr resourceStateUserData;

            [FieldOffset(80)]
            internal global::System.IntPtr transportStatusCallback;

            [FieldOffset(88)]
            internal global::System.IntPtr transportStatusUserData;

            [FieldOffset(96)]
            internal global::System.IntPtr audioInputStatusCallback;

            [FieldOffset(104)]
            internal global::System.IntPtr audioInputStatusUserData;

            [FieldOffset(112)]
            internal global::System.IntPtr screenCaptureStatusCallback;

            [FieldOffset(120)]
            internal global::System.IntPtr screenCaptureStatusUserData;

            [FieldOffset(128)]
            internal global::System.IntPtr resiCallback;

            [FieldOffset(136)]
            internal global::System.IntPtr resiCallbackUserData;

            [FieldOffset(144)]
            internal global::System.IntPtr closeDisplayButtonCallback;

            [FieldOffset(152)]
            internal global::System.IntPtr closeDisplayButtonUserData;

            [FieldOffset(160)]
            internal global::System.IntPtr communicationCallback;

            [FieldOffset(168)]
            internal global::System.IntPtr communicationUserData;

            [FieldOffset(176)]
            internal global::System.IntPtr videoInputCallback;

            [FieldOffset(184)]
            internal global::System.IntPtr videoInputUserData;

            [FieldOffset(192)]
            internal global::System.IntPtr audioInputActionCallback;

            [FieldOffset(200)]
            internal global::System.IntPtr audioInputActionUserData;

            [FieldOffset(208)]
            internal global::System.IntPtr imageRequestCallback;

            [FieldOffset(216)]
            internal global::System.IntPtr imageRequestCallbackUserData;

            [FieldOffset(224)]
            internal global::System.IntPtr sendDataResponseCallback;

            [FieldOffset(232)]
            internal global::System.IntPtr sendDataResponseCallbackUserData;
        }

        /// <summary>
        /// Address of the unmanaged block; it stays zero when a null pointer was wrapped, and is
        /// reset to zero by Dispose.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Shared by every ProCoreCallbacks; an entry whose wrapper has been collected stays in the
        /// dictionary but yields false from __TryGetNativeToManagedMapping.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProCoreCallbacks>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProCoreCallbacks>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, ProCoreCallbacks @managed)
        {
            // The indexer replaces any earlier entry for the same address, so the most recently
            // recorded wrapper wins.
            NativeToManagedMap[native] = new WeakReference<ProCoreCallbacks>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProCoreCallbacks @managed)
        {
            @managed = default;
            // Succeeds only if the key exists and its target is still alive; otherwise @managed is
            // left null.
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps the address without copying; the wrapper does not own the memory, is not mapped,
        /// and its Dispose will not free the block.
        /// </summary>
        internal static ProCoreCallbacks __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProCoreCallbacks((ProCoreCallbacks.__Internal*) native, skipVTables);
        }

        internal static ProCoreCallbacks __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            // A live mapped wrapper is returned as is, so repeated calls for one address share one
            // object.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProCoreCallbacks.__CreateInstance(native, skipVTables);
            // Without saveInstance, each call for an unmapped address builds a separate non-owning
            // wrapper.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        /// <summary>
        /// Because the struct is passed by value, the new wrapper gets its own copy in fresh
        /// unmanaged memory and owns it.
        /// </summary>
        internal static ProCoreCallbacks __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProCoreCallbacks.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProCoreCallbacks(native, skipVTables);
        }

        private static void* __CopyValue(ProCoreCallbacks.__Internal native)
        {
            // Memory from AllocHGlobal must be released with FreeHGlobal, which Dispose does only
            // when the wrapper owns the block.
            var ret = Marshal.AllocHGlobal(240);
            *(global::ProPresenterCore.ProCore.Interop.ProCoreCallbacks.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProCoreCallbacks(global::ProPresenterCore.ProCore.Interop.ProCoreCallbacks.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at zero, which later makes Dispose return immediately.
        /// </summary>
        protected ProCoreCallbacks(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProCoreCallbacks()
        {
            // AllocHGlobal does not clear memory, so every field holds leftover bytes until it is
            // written.
            __Instance = Marshal.AllocHGlobal(240);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected bool __ownsNativeInstance;

        ~ProCoreCallbacks()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == System.IntPtr.Zero)
                return;
            // The entry is removed before the block is freed, so a later lookup at that address,
            // which a new allocation may reuse, cannot return this wrapper.
            NativeToManagedMap.TryRemove(__Instance, out _);
            // The field, not the callNativeDtor argument, decides whether the block is freed.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // With __Instance zeroed, a later Dispose or finalizer call stops at the check at the
            // top.
            __Instance = IntPtr.Zero;
        }
    }
}
