/*
 * Wraps a 24-byte native configuration block that holds three uint flags and a password pointer.
 * The public and value constructors allocate and own the block and register its address in a
 * static weak map. A wrapper made from an existing address only points at the block and does not
 * own it. Dispose and the finalizer both pass ownership through to the Dispose(bool, bool)
 * overload.
 */
namespace ProPresenterCore.ProCore.Interop {
    using global::System;
    using global::System.Runtime.InteropServices;

    public unsafe partial class ProNetServiceConfig : IDisposable
    {
        /// <summary>
        /// remoteStageEnabled is at 0 and is padded to 8 for the remoteStagePassword pointer. The
        /// two remaining flags sit at 16 and 20, so the block ends at 20 + 4 = 24.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 24)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal uint remoteStageEnabled;

            [FieldOffset(8)]
            internal global::System.IntPtr remoteStagePassword;

            [FieldOffset(16)]
            internal uint remoteWebEnabled;

            [FieldOffset(20)]
            internal uint slaveTriggerEnabled;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// Weak references keyed by native address, one per block, so the map does not keep
        /// wrappers alive.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProNetServiceConfig>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProNetServiceConfig>>();

        private bool __remoteStagePassword_OwnsNativeMemory = false;

        /// <summary>
        /// True only when this wrapper allocated the 24-byte block itself.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ProNetServiceConfig @managed)
        {
            // The indexer replaces any earlier wrapper stored for the same address.
            NativeToManagedMap[native] = new WeakReference<ProNetServiceConfig>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ProNetServiceConfig @managed)
        {
            @managed = default;
            // False when the key is absent or its wrapper has been collected.
            return NativeToManagedMap.TryGetValue(native, out var wr) && wr.TryGetTarget(out @managed);
        }

        internal static ProNetServiceConfig __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new ProNetServiceConfig((void*) native, skipVTables);
        }

        /// <summary>
        /// Returns null for zero, a live mapped wrapper if present, and otherwise a new non-owning
        /// wrapper, registered only when saveInstance is true.
        /// </summary>
        internal static ProNetServiceConfig __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = ProNetServiceConfig.__CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static ProNetServiceConfig __CreateInstance(ProNetServiceConfig.__Internal native, bool skipVTables = false)
        {
            return new ProNetServiceConfig(native, skipVTables);
        }

        private static void* __CopyValue(ProNetServiceConfig.__Internal native)
        {
            // Allocates 24 bytes and copies the struct in by value; the constructor that calls
            // this owns the copy.
            var ret = Marshal.AllocHGlobal(24);
            *(global::ProPresenterCore.ProCore.Interop.ProNetServiceConfig.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProNetServiceConfig(global::ProPresenterCore.ProCore.Interop.ProNetServiceConfig.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProNetServiceConfig(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProNetServiceConfig()
        {
            // The memory is not zeroed, so the flags and the password pointer hold unspecified
            // values until they are set.
            __Instance = Marshal.AllocHGlobal(24);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProNetServiceConfig()
        {
            // Runs only for objects that were never disposed; it passes whether this wrapper owns
            // the block.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            GC.SuppressFinalize(this);
        }
    }
}
