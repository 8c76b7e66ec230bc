/*
 * Wraps a 16-byte unmanaged record of two pointer-sized fields, id and name, in a disposable
 * managed object. A static map from native address to weakly held wrapper backs
 * __GetOrCreateInstance, which reuses a live recorded wrapper or builds a borrowing one. The
 * allocating constructor and the __Internal-copying constructor own their block and register it,
 * while the pointer constructor only borrows. Dispose() and the finalizer both call the
 * two-argument Dispose, passing the ownership flag.
 */
namespace ProPresenterCore.ProCore.Interop
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security;

    public unsafe partial class ProResiDestinationGroup : IDisposable
    {
        /// <summary>
        /// On a 64-bit process the two eight-byte pointers at offsets 0 and 8 fill the 16 bytes
        /// exactly.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::System.IntPtr id;

            [FieldOffset(8)]
            internal global::System.IntPtr name;
        }

        private bool __id_OwnsNativeMemory;

        private bool __name_OwnsNativeMemory;

        /// <summary>
        /// Zero when the wrapper was built from a null pointer.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared by every wrapper of this type across threads; weak values let wrappers be
        /// collected while still listed.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<ProResiDestinationGroup>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup @managed)
        {
            // A second registration for the same address replaces the first.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup @managed)
        {
            @managed = default;

            if(NativeToManagedMap.TryGetValue(native, out var weakManaged))
            {
                // Returns false and a null wrapper when the weak target was collected.
                return weakManaged.TryGetTarget(out @managed);
            }

            return false;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup((void*) native, skipVTables);
        }

        /// <summary>
        /// Example: with saveInstance false and nothing recorded, two calls for one address return
        /// two distinct borrowing wrappers; with saveInstance true the second call returns the
        /// first wrapper.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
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

        internal static global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup.__Internal native)
        {
            // Copies only the two pointer values, so whatever they point to is shared between the
            // source value and the copy, not duplicated.
            var ret = Marshal.AllocHGlobal(16);
            *(global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// The chained constructor sets __Instance to the copy before this body claims ownership
        /// and records it.
        /// </summary>
        private ProResiDestinationGroup(global::ProPresenterCore.ProCore.Interop.ProResiDestinationGroup.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProResiDestinationGroup(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProResiDestinationGroup()
        {
            // Fresh owned block registered under its own address.
            __Instance = Marshal.AllocHGlobal(16);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProResiDestinationGroup()
        {
            // Runs only if Dispose() was not called first, since Dispose() suppresses
            // finalization.
            Dispose(false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            // Stops the finalizer from calling Dispose a second time.
            GC.SuppressFinalize(this);
        }
    }

}
