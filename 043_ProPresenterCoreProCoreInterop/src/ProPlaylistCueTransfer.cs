/*
 * Wraps a 64-byte native block describing the transfer of a cue within a playlist, either
 * allocated and owned by the wrapper or borrowed from a pointer given to it. A weak-reference map
 * keyed by native address lets __GetOrCreateInstance hand back a live wrapper for an address
 * instead of building a second one. The finalizer and Dispose both route into a two-argument
 * Dispose overload, passing whether this wrapper owns its block.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;

namespace ProPresenterCore.ProCore.Interop
{
    // <summary>
    // <para>Transfer data for a cue within a playlist</para>
    // </summary>
    public unsafe partial class ProPlaylistCueTransfer : IDisposable
    {
        /// <summary>
        /// Offsets keep the 8-byte fields aligned: the two 4-byte enums fill 0 to 7, the pointers
        /// sit at 8 and 16, alwaysRetrigger at 24 is padded to 32 for cueHandle, cueSize at 40 is
        /// padded to 48, and clientData at 56 ends at 64.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 64)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [FieldOffset(4)]
            internal global::ProPresenterCore.ProCore.Interop.ProPlaylistSourceType playlistSource;

            /// <summary>
            /// Pointer fields are spaced 8 bytes apart, which matches 64-bit pointer size; the
            /// strings and cue data they point to live outside this block.
            /// </summary>
            [FieldOffset(8)]
            internal IntPtr playlistID;

            [FieldOffset(16)]
            internal IntPtr playlistName;

            [FieldOffset(24)]
            internal uint alwaysRetrigger;

            [FieldOffset(32)]
            internal ulong cueHandle;

            [FieldOffset(40)]
            internal uint cueSize;

            [FieldOffset(48)]
            internal IntPtr cue;

            [FieldOffset(56)]
            internal IntPtr clientData;
        }

        private bool __playlistName_OwnsNativeMemory;

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Registration here is weak, so it does not keep a wrapper alive; a collected wrapper's
        /// entry simply fails TryGetTarget.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, WeakReference<global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer>>();

        internal static void __RecordNativeToManagedMapping(IntPtr native, global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer @managed)
        {
            NativeToManagedMap[native] = new WeakReference<global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out var value) && value.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return native == IntPtr.Zero ? null : new global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer((void*) native, skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == IntPtr.Zero)
                return null;
            // A live recorded wrapper is returned as is, so two callers passing the same address
            // share one object and one ownership flag.
            if (__TryGetNativeToManagedMapping(native, out var __result0))
                return __result0;
            var __result1 = __CreateInstance(native, skipVTables);
            // Without saveInstance the new wrapper is not recorded, and the next lookup for this
            // address will miss again.
            if (saveInstance)
                __RecordNativeToManagedMapping(native, __result1);
            return __result1;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer.__Internal native)
        {
            // The copy duplicates only the 64-byte record; pointer fields such as playlistName and
            // cue are copied as addresses, so the data behind them is not duplicated.
            var ret = Marshal.AllocHGlobal(64);
            *((global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private ProPlaylistCueTransfer(global::ProPresenterCore.ProCore.Interop.ProPlaylistCueTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProPlaylistCueTransfer(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at zero; otherwise the address is adopted without
            // setting ownership.
            if (native == null)
                return;
            __Instance = new IntPtr(native);
        }

        public ProPlaylistCueTransfer()
        {
            __Instance = Marshal.AllocHGlobal(64);
            // Ownership is set here so the release path frees this block; AllocHGlobal does not
            // clear it, so fields hold unspecified bytes until written.
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProPlaylistCueTransfer()
        {
            Dispose(disposing: false, callNativeDtor: __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, callNativeDtor: __ownsNativeInstance);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
