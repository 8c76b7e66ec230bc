/*
 * Wraps four native trigger-transfer structures as disposable managed classes: two requests and
 * two responses. In each, __Instance points at unmanaged memory laid out by the nested __Internal
 * struct. Each class keeps a static map from native address to a weak reference, so code holding a
 * raw pointer can find the wrapper already standing for it or build a new one through
 * __GetOrCreateInstance. Request constructors allocate the block, register it, turn the managed
 * callback into a function pointer, and then let a native constructor in ProCore.dll fill the
 * block in place. The network request and response structures start with the matching base
 * structure at offset zero. Disposal unregisters the address and frees the block only when the
 * wrapper allocated it.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    #pragma warning disable CS0109

    public unsafe class ProAsyncTriggerTransferResponse : IDisposable
    {
        /// <summary>
        /// Explicit layout pins result at offset 0 in a 4-byte block. This size is what sizeof
        /// reports for every allocation below, so it must match the native structure.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 4)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResult result;
        }

        /// <summary>
        /// Address of the unmanaged block this wrapper reads. It is IntPtr.Zero once disposed or
        /// when built from a null pointer, and Dispose checks for that first.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only when this wrapper allocated the block itself, through the public constructor
        /// or a copy from __Internal. Wrappers over a pointer passed in leave it false, so Dispose
        /// does not free memory it did not allocate.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared by all instances and threads. The values are weak references, so an entry never
        /// keeps a wrapper alive, and a collected wrapper simply fails the lookup in
        /// __TryGetNativeToManagedMapping.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse>>();

        /// <summary>
        /// The indexer replaces any earlier entry for the same address, so the wrapper recorded
        /// last for a pointer is the one later lookups return.
        /// </summary>
        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ProAsyncTriggerTransferResponse>(@managed);
        }

        /// <summary>
        /// Succeeds only when the address is mapped and its wrapper has not been collected. managed
        /// is reset to null first, so it is null on every failure path.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps an existing pointer without taking ownership and without recording it in the map.
        /// IntPtr.Zero gives null rather than a wrapper with no instance.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == global::System.IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse((void*) native, skipVTables);
        }

        /// <summary>
        /// A live mapped wrapper is returned as is; only on a miss is a new non-owning wrapper
        /// made, and it is recorded only when saveInstance is true. Example: two calls with the
        /// same pointer and saveInstance true return one object, while with it false each call
        /// returns a new one.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;

            var __result1 = ProAsyncTriggerTransferResponse.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        /// <summary>
        /// Copies the given struct value into new unmanaged memory owned by the returned wrapper,
        /// unlike the IntPtr overload above, which borrows the caller's memory.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse(native, skipVTables);
        }

        /// <summary>
        /// Allocates exactly sizeof(__Internal) bytes and writes the struct into them by value. The
        /// block belongs to the caller and is later released with Marshal.FreeHGlobal in Dispose.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor first, so __Instance is set before the wrapper is
        /// marked as owner and keyed into the map under that address.
        /// </summary>
        private ProAsyncTriggerTransferResponse(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncTriggerTransferResponse>(this);
        }

        /// <summary>
        /// A null pointer leaves __Instance at IntPtr.Zero, making the object inert: Dispose
        /// returns at once and nothing is registered.
        /// </summary>
        protected ProAsyncTriggerTransferResponse(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Marshal.AllocHGlobal does not clear memory, and this constructor writes no field. result
        /// holds no set value until something writes it through __Instance.
        /// </summary>
        public ProAsyncTriggerTransferResponse()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncTriggerTransferResponse>(this);
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// passes disposing as false but still frees an owned block.
        /// </summary>
        ~ProAsyncTriggerTransferResponse()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The IntPtr.Zero guard makes a second Dispose, or one after the finalizer, do nothing.
        /// The map entry is removed before the block is freed and __Instance cleared, so later
        /// lookups of this address no longer find this wrapper.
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

    public unsafe class ProAsyncTriggerTransferRequest : IDisposable
    {
        /// <summary>
        /// 24-byte layout assuming 8-byte pointers: type at 0, the callback pointer at 8 and its
        /// user data at 16. The network request embeds this struct at offset 0, so any change here
        /// also shifts that header.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 24)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [FieldOffset(8)]
            internal global::System.IntPtr callback;

            [FieldOffset(16)]
            internal global::System.IntPtr callbackUserData;

            /// <summary>
            /// Native constructor from ProCore.dll, called with cdecl, which receives the block at
            /// __instance, the transfer type, a function pointer and user data. The managed
            /// constructor ignores its returned pointer.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ProAsyncTriggerTransferRequest@@QEAA@W4ProTriggerTransferType@@P6AXPEBUProAsyncTriggerTransferResponse@@PEAX@Z2@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type, global::System.IntPtr callback, global::System.IntPtr userData);
        }

        /// <summary>
        /// Points at the 24-byte block; owned only when one of this class's own constructors
        /// allocated it.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Keyed by block address. The indexer assignments in the constructors overwrite any entry
        /// already stored for a reused address.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ProAsyncTriggerTransferRequest>(@managed);
        }

        /// <summary>
        /// Returns false both for an unknown address and for one whose wrapper has been collected.
        /// __GetOrCreateInstance treats both cases the same way.
        /// </summary>
        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == global::System.IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest((void*) native, skipVTables);
        }

        /// <summary>
        /// Same lookup-then-create order as the response class. A pointer never recorded, or
        /// recorded but collected, gets a new wrapper that does not free the block.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;

            var __result1 = ProAsyncTriggerTransferRequest.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest(native, skipVTables);
        }

        /// <summary>
        /// The struct copy carries the callback and user-data addresses as plain values. No
        /// delegate is kept for a wrapper made this way.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProAsyncTriggerTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncTriggerTransferRequest>(this);
        }

        protected ProAsyncTriggerTransferRequest(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Holds the delegate while this wrapper is reachable. The function pointer from
        /// Marshal.GetFunctionPointerForDelegate is usable only while its delegate has not been
        /// collected, so this field must stay.
        /// </summary>
        private global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback __callback;

        /// <summary>
        /// Allocate, mark owned and register, keep the delegate, convert it, then run the native
        /// constructor over the allocated block. userData is passed through untouched for native
        /// code to interpret.
        /// </summary>
        public ProAsyncTriggerTransferRequest(global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type, global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback callback, global::System.IntPtr userData)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncTriggerTransferRequest>(this);
            __callback = callback;
            // A null callback becomes IntPtr.Zero instead of throwing, so native code receives a
            // null function pointer.
            var __arg1 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback>(callback);
            // Before this call the block holds whatever AllocHGlobal returned. Native code fills
            // it here.
            __Internal.ctor(__Instance, type, __arg1, userData);
        }

        /// <summary>
        /// Reached only when Dispose was skipped. It frees an owned block but leaves __callback to
        /// be collected with this object.
        /// </summary>
        ~ProAsyncTriggerTransferRequest()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Freeing the block does not clear __callback. The delegate stays referenced until the
        /// wrapper itself is collected.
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

    public unsafe class ProAsyncNetworkTriggerDataTransferRequest : IDisposable
    {
        /// <summary>
        /// 56 bytes: the 24-byte base request at 0, triggerHandle at 24, dataType at 32, the data
        /// pointer at 40 and dataLength at 48. 48 + 4 = 52 bytes are used, and the stated size
        /// leaves 4 more after the length.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 56)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequest.__Internal header;

            [FieldOffset(24)]
            internal ulong triggerHandle;

            [FieldOffset(32)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerDataRequestType dataType;

            [FieldOffset(40)]
            internal global::System.IntPtr data;

            [FieldOffset(48)]
            internal uint dataLength;

            /// <summary>
            /// Unlike the base request's constructor, this native constructor takes no transfer
            /// type, only the callback, user data and the four payload values.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("ProCore.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="??0ProAsyncNetworkTriggerDataTransferRequest@@QEAA@P6AXPEBUProAsyncTriggerTransferResponse@@PEAX@Z1_KW4ProTriggerDataRequestType@@PEBXI@Z")]
            internal static extern global::System.IntPtr ctor(global::System.IntPtr __instance, global::System.IntPtr callback, global::System.IntPtr userData, ulong triggerHandle_, global::ProPresenterCore.ProCore.Interop.ProTriggerDataRequestType dataType_, global::System.IntPtr data_, uint dataLength_);
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Separate from the base request's map. A wrapper of this class is never returned by
        /// ProAsyncTriggerTransferRequest lookups, even though its header starts at the same
        /// address.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ProAsyncNetworkTriggerDataTransferRequest>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == global::System.IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest((void*) native, skipVTables);
        }

        /// <summary>
        /// IntPtr.Zero returns null before the map is touched, so a zero address is never looked up
        /// or recorded.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;

            var __result1 = ProAsyncNetworkTriggerDataTransferRequest.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest(native, skipVTables);
        }

        /// <summary>
        /// Copying the struct copies data as an address. The buffer it points to is not duplicated,
        /// and the new wrapper frees only the 56-byte block.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Gives the copied block an owner and a map entry, so Dispose frees those 56 bytes.
        /// </summary>
        private ProAsyncNetworkTriggerDataTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncNetworkTriggerDataTransferRequest>(this);
        }

        /// <summary>
        /// Non-owning path used by __CreateInstance for pointers supplied by native code.
        /// </summary>
        protected ProAsyncNetworkTriggerDataTransferRequest(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Keeps the delegate reachable for as long as this wrapper is, for the same reason as in
        /// the base request.
        /// </summary>
        private global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback __callback;

        /// <summary>
        /// Only the data_ pointer and dataLength_ reach native code. This wrapper neither copies
        /// nor keeps the buffer, so nothing here extends its lifetime. A null callback is sent as
        /// IntPtr.Zero.
        /// </summary>
        public ProAsyncNetworkTriggerDataTransferRequest(global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback callback, IntPtr userData, ulong triggerHandle_, global::ProPresenterCore.ProCore.Interop.ProTriggerDataRequestType dataType_, IntPtr data_, uint dataLength_)
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferRequest.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncNetworkTriggerDataTransferRequest>(this);
            __callback = callback;
            var __arg0 = callback == null ? global::System.IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferRequestCallback>(callback);
            // The returned pointer is discarded; __Instance already holds the address the native
            // constructor worked on.
            __Internal.ctor(__Instance, __arg0, userData, triggerHandle_, dataType_, data_, dataLength_);
        }

        ~ProAsyncNetworkTriggerDataTransferRequest()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Frees only the 56-byte block. The buffer behind data and the callback's user data are
        /// not touched.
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

    public unsafe class ProAsyncNetworkTriggerDataTransferResponse : IDisposable
    {
        /// <summary>
        /// 32 bytes: the 4-byte base response at 0, then data at 8, dataLength at 16 and clientData
        /// at 24. Reading the first 4 bytes at __Instance as the base __Internal gives the result
        /// field.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 32)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProAsyncTriggerTransferResponse.__Internal header;

            [FieldOffset(8)]
            internal global::System.IntPtr data;

            [FieldOffset(16)]
            internal uint dataLength;

            [FieldOffset(24)]
            internal global::System.IntPtr clientData;
        }

        /// <summary>
        /// Address of the 32-byte block, or IntPtr.Zero after Dispose.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Distinct from the base response's map, so a network response is found only through this
        /// class's lookup methods.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<ProAsyncNetworkTriggerDataTransferResponse>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var weakManaged) && weakManaged.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == global::System.IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse((void*) native, skipVTables);
        }

        /// <summary>
        /// Repeated calls with saveInstance true and the same pointer return one wrapper until it
        /// is collected or disposed.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;

            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;

            var __result1 = ProAsyncNetworkTriggerDataTransferResponse.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse(native, skipVTables);
        }

        /// <summary>
        /// Copies data and clientData as addresses only; the memory they point to keeps its own
        /// owner.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Gives the copied struct its own block, owned and registered, so Dispose frees it.
        /// </summary>
        private ProAsyncNetworkTriggerDataTransferResponse(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncNetworkTriggerDataTransferResponse>(this);
        }

        /// <summary>
        /// Used for pointers handed in by native code. The wrapper then never frees the block.
        /// </summary>
        protected ProAsyncNetworkTriggerDataTransferResponse(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        /// <summary>
        /// Allocates 32 bytes and calls no native constructor, so header, data, dataLength and
        /// clientData are unset until written through __Instance.
        /// </summary>
        public ProAsyncNetworkTriggerDataTransferResponse()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAsyncNetworkTriggerDataTransferResponse.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = new WeakReference<ProAsyncNetworkTriggerDataTransferResponse>(this);
        }

        /// <summary>
        /// Runs only for wrappers never disposed, and frees the block only when this wrapper
        /// allocated it.
        /// </summary>
        ~ProAsyncNetworkTriggerDataTransferResponse()
        {
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The IntPtr.Zero guard keeps repeat calls harmless. Only the 32-byte block is freed; any
        /// memory reached through data or clientData stays as it was.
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
