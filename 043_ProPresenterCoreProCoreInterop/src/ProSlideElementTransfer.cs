/*
 * Wraps an 88-byte native block carrying a slide element transfer: two links, two embedded ProUUID
 * values, an element layer, a text index, a trigger-state pointer with its length and a
 * performTransfer pointer. The wrapper owns the block when created by its public constructor or
 * from an __Internal value, and only views it when built from a pointer. A static weak-reference
 * map keyed by address lets __GetOrCreateInstance reuse a live wrapper, and Dispose removes that
 * entry and frees the block only when owned.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;

namespace ProPresenterCore.ProCore.Interop
{
    // <summary>
    // <para>Transfer data for a slide element to be sent from the API</para>
    // </summary>
    public unsafe class ProSlideElementTransfer : IDisposable
    {
        /// <summary>
        /// The 4-byte type at 0 is padded to 8 so slideLink is 8-byte aligned; the layout then runs
        /// 16, 24, 40, 56, 60, 64 and 72, and performTransfer at 80 plus 8 bytes gives the total of
        /// 88.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 88)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [FieldOffset(8)]
            internal IntPtr slideLink;

            [FieldOffset(16)]
            internal IntPtr activePlaylistItemLink;

            /// <summary>
            /// Both IDs are embedded by value; offsets 24 and 40 leave 16 bytes for each before
            /// elementLayer at 56.
            /// </summary>
            [FieldOffset(24)]
            internal global::ProPresenterCore.ProCore.Interop.ProUUID.__Internal slideID;

            [FieldOffset(40)]
            internal global::ProPresenterCore.ProCore.Interop.ProUUID.__Internal elementID;

            [FieldOffset(56)]
            internal global::ProPresenterCore.ProCore.Interop.ProSlideElementLayer elementLayer;

            [FieldOffset(60)]
            internal uint textIndex;

            /// <summary>
            /// triggerState is a raw address paired with triggerStateLength at 72; Dispose frees
            /// only the 88-byte block, never the buffer this points to.
            /// </summary>
            [FieldOffset(64)]
            internal IntPtr triggerState;

            [FieldOffset(72)]
            internal uint triggerStateLength;

            [FieldOffset(80)]
            internal IntPtr performTransfer;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Weak references mean a registered wrapper can still be collected; its entry then fails
        /// TryGetTarget and counts as a miss.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var value) && value.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            // A live match is returned directly; otherwise a non-owning wrapper is made and
            // recorded only when saveInstance is true.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal native)
        {
            // Copying into a fresh 88-byte block gives the wrapper its own record, but the pointer
            // fields inside still refer to the same external data as the source struct.
            var ret = Marshal.AllocHGlobal(88);
            *((global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ProSlideElementTransfer(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProSlideElementTransfer(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance zero, making Dispose a no-op; a non-null one is
            // adopted with __ownsNativeInstance false, so it is never freed here.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProSlideElementTransfer()
        {
            // AllocHGlobal does not clear the block, so every field is unspecified until written.
            __Instance = Marshal.AllocHGlobal(88);
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProSlideElementTransfer()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            // The early return on a zero __Instance already guards a repeat release; suppressing
            // finalization also skips the finalizer run.
            global::System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // Removing the entry by address before freeing keeps a later block at the same address
            // from resolving to this disposed wrapper.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
