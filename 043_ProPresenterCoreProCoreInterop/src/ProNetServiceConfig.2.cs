/*
 * Wraps a 24-byte native record as a managed object whose address lives in __Instance. Wrappers
 * built around an existing pointer do not own it. Wrappers that allocate the block with
 * AllocHGlobal mark themselves as owners and register in a weak pointer-to-wrapper map, so later
 * lookups of that address return the same object. Dispose and the finalizer both pass the
 * ownership flag on to the two-argument Dispose overload.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Security;

    // <summary>
    // <para>Represents native class ProNetServiceConfig.</para>
    // </summary>
    // <remarks>
    // <para>Unmanaged type:</para>
    // <para><c>ProCore::ProNetServiceConfig</c></para>
    // </remarks>
    public unsafe partial class ProNetServiceConfig : IDisposable
    {
        [StructLayout(LayoutKind.Explicit, Size = 24)]
        public partial struct __Internal
        {
            /// <summary>
            /// Explicit offsets fix the 24-byte layout: the uint at 0 is followed by 4 padding
            /// bytes so the pointer starts at 8, and the two trailing uints at 16 and 20 fill the
            /// rest.
            /// </summary>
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

        // <summary>
        // <para>Thread-safe dictionary mapping native pointers to managed instances.</para>
        // <para>Uses WeakReference to allow GC collection.</para>
        // </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<global::System.IntPtr, global::System.WeakReference<ProNetServiceConfig>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<global::System.IntPtr, global::System.WeakReference<ProNetServiceConfig>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, ProNetServiceConfig managed)
        {
            // The indexer overwrites any earlier entry for the same address, so the most recently
            // recorded wrapper wins.
            NativeToManagedMap[native] = new WeakReference<ProNetServiceConfig>(managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out ProNetServiceConfig managed)
        {
            managed = null;
            if (NativeToManagedMap.TryGetValue(native, out var weakRef))
            {
                // An entry whose wrapper has already been collected reports false, and the caller
                // then builds a new wrapper.
                return weakRef.TryGetTarget(out managed);
            }
            return false;
        }

        private bool __remoteStagePassword_OwnsNativeMemory;

        protected bool __ownsNativeInstance;

        internal static ProNetServiceConfig __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new ProNetServiceConfig((void*) native, skipVTables);
        }

        internal static ProNetServiceConfig __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Check if this native pointer already has a managed instance (prevents GC issues)
            if (__TryGetNativeToManagedMapping(native, out var existingManaged))
                return existingManaged;
            // The result is recorded only when saveInstance is true, so an unsaved pointer gets a
            // fresh wrapper on every call.
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, result);
            return result;
        }

        internal static ProNetServiceConfig __CreateInstance(__Internal native, bool skipVTables = false)
        {
            return new ProNetServiceConfig(native, skipVTables);
        }

        private static void* __CopyValue(__Internal native)
        {
            // Copies the struct by value into a new unmanaged block and returns it as void* for
            // the protected constructor.
            var ret = (__Internal*) Marshal.AllocHGlobal(sizeof(__Internal));
            *ret = native;
            return ret;
        }

        private ProNetServiceConfig(__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Ownership is set after the chained constructor runs, because the copied block
            // belongs to this wrapper.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProNetServiceConfig(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at IntPtr.Zero.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProNetServiceConfig()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProNetServiceConfig()
        {
            // Passing disposing false means only unmanaged cleanup is requested from the
            // finalizer.
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // Suppressing finalization after an explicit Dispose keeps the finalizer from running
            // the cleanup a second time.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
