/*
 * Wraps a 16-byte native struct of two pointers, key and value, in a managed object. A
 * process-wide map links each native address to a weak reference to its wrapper, so a pointer can
 * be turned back into the same managed object. A wrapper comes from one of three paths: the public
 * constructor allocates fresh unmanaged memory, the struct constructor copies a by-value struct
 * into new unmanaged memory, and __CreateInstance(IntPtr) wraps an existing pointer without owning
 * it. Ownership is kept in __ownsNativeInstance and is passed as callNativeCleanup from both
 * Dispose and the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Concurrent;

namespace ProPresenterCore
{
    namespace ProCore
    {
        namespace Interop
        {
            public unsafe partial class ProAnalyticProperty : IDisposable
            {
                /// <summary>
                /// The size of 16 and the offsets of 0 and 8 mirror two 8-byte pointers, so the
                /// layout matches the native struct only where IntPtr is 8 bytes.
                /// </summary>
                [StructLayout(LayoutKind.Explicit, Size = 16)]
                public struct __Internal
                {
                    [FieldOffset(0)]
                    internal global::System.IntPtr key;

                    [FieldOffset(8)]
                    internal global::System.IntPtr value;
                }

                public global::System.IntPtr __Instance { get; protected set; }

                /// <summary>
                /// Set to true by the public and struct constructors, which allocate memory; left
                /// false for pointers wrapped through __CreateInstance(IntPtr).
                /// </summary>
                protected bool __ownsNativeInstance;

                /// <summary>
                /// Weak references let wrappers be collected while still mapped. A lookup for a
                /// collected wrapper then fails at TryGetTarget, and __GetOrCreateInstance falls
                /// through to making a new one.
                /// </summary>
                internal static readonly ConcurrentDictionary<IntPtr, WeakReference<ProAnalyticProperty>> NativeToManagedMap = new ConcurrentDictionary<IntPtr, WeakReference<ProAnalyticProperty>>();

                internal static void __RecordNativeToManagedMapping(IntPtr native, ProAnalyticProperty @managed)
                {
                    // The indexer overwrites any earlier entry for the same address, so the last
                    // wrapper registered wins.
                    NativeToManagedMap[native] = new WeakReference<ProAnalyticProperty>(@managed);
                }

                internal static bool __TryGetNativeToManagedMapping(IntPtr native, out ProAnalyticProperty @managed)
                {
                    @managed = default(ProAnalyticProperty);
                    // Succeeds only if the address is mapped and its wrapper is still alive; on
                    // failure @managed stays null.
                    return NativeToManagedMap.TryGetValue(native, out var reference) && reference.TryGetTarget(out @managed);
                }

                internal static ProAnalyticProperty __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
                {
                    // A zero pointer yields null rather than a wrapper around nothing.
                    if (native == global::System.IntPtr.Zero)
                        return null;
                    return new global::ProPresenterCore.ProCore.Interop.ProAnalyticProperty(native.ToPointer(), skipVTables);
                }

                /// <summary>
                /// Returns the cached wrapper if it is alive. Otherwise it makes a non-owning
                /// wrapper and caches it only when saveInstance is true, so with the default of
                /// false, two calls for one address give two distinct wrappers.
                /// </summary>
                internal static ProAnalyticProperty __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
                {
                    if (native == global::System.IntPtr.Zero)
                        return null;
                    if (__TryGetNativeToManagedMapping(native, out var result))
                        return result;
                    var __result0 = __CreateInstance(native, skipVTables);
                    if (saveInstance)
                        __RecordNativeToManagedMapping(native, __result0);
                    return __result0;
                }

                internal static ProAnalyticProperty __CreateInstance(ProAnalyticProperty.__Internal native, bool skipVTables = false)
                {
                    return new ProAnalyticProperty(native, skipVTables);
                }

                /// <summary>
                /// Allocates unmanaged memory of the struct's size and copies the value into it, so
                /// the new wrapper owns a heap copy independent of the caller's struct.
                /// </summary>
                private static void* __CopyValue(ProAnalyticProperty.__Internal native)
                {
                    var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAnalyticProperty.__Internal));
                    *(global::ProPresenterCore.ProCore.Interop.ProAnalyticProperty.__Internal*) ret = native;
                    return ret.ToPointer();
                }

                private bool __key_OwnsNativeMemory = false;

                private bool __value_OwnsNativeMemory = false;

                /// <summary>
                /// Chains to the pointer constructor first, which sets __Instance, so the mapping
                /// below records the address of the copy.
                /// </summary>
                private ProAnalyticProperty(ProAnalyticProperty.__Internal native, bool skipVTables = false)
                    : this(__CopyValue(native), skipVTables)
                {
                    __ownsNativeInstance = true;
                    __RecordNativeToManagedMapping(__Instance, this);
                }

                protected ProAnalyticProperty(void* native, bool skipVTables = false)
                {
                    // A null pointer leaves __Instance as IntPtr.Zero.
                    if (native == null)
                        return;
                    __Instance = new global::System.IntPtr(native);
                }

                public ProAnalyticProperty()
                {
                    // AllocHGlobal does not zero memory, so key and value hold arbitrary bytes
                    // until they are set.
                    __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAnalyticProperty.__Internal));
                    __ownsNativeInstance = true;
                    __RecordNativeToManagedMapping(__Instance, this);
                }
                ~ProAnalyticProperty()
                {
                    // Passes disposing as false because other managed objects may already be
                    // finalized; native cleanup still follows ownership.
                    Dispose(disposing: false, callNativeCleanup: __ownsNativeInstance);
                }
                public void Dispose()
                {
                    Dispose(disposing: true, callNativeCleanup: __ownsNativeInstance);
                    // Stops the finalizer from running the cleanup a second time after an explicit
                    // Dispose.
                    GC.SuppressFinalize(this);
                }
            }
        }
    }
}
