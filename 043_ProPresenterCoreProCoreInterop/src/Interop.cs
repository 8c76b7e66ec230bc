/*
 * Wraps six fixed-layout native records in managed classes, each holding the address of one
 * unmanaged block exactly the size of its nested __Internal struct. A wrapper either allocates and
 * owns its block (the public constructor, or a copy made from an __Internal value) or only points
 * at an address it was given, which it never frees. Each class keeps its own static, thread-safe
 * map from native address to a weak reference to its wrapper, so __GetOrCreateInstance can return
 * the same managed object for the same address while that object is alive. Dispose or the
 * finalizer removes the map entry, frees the block only when owned, and zeroes the address so
 * later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Managed handle to a 16-byte native record holding an update type, a 4-byte willAutoAdvance
    /// value and two floats. The class has no accessors for these fields; only the address in
    /// __Instance is public.
    /// </summary>
    public unsafe class ProAutoAdvanceUpdateInfo : IDisposable
    {
        /// <summary>
        /// Explicit offsets fix the native layout: fields at 0, 4, 8 and 12 get 4 bytes each and
        /// end at the declared Size of 16, so sizeof(__Internal) is 16 and every allocation for
        /// this class is 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            /// <summary>
            /// Declared as a 4-byte uint, not a managed bool, so its width fills the gap exactly up
            /// to progress at offset 8.
            /// </summary>
            [FieldOffset(4)]
            internal uint willAutoAdvance;

            [FieldOffset(8)]
            internal float progress;

            [FieldOffset(12)]
            internal float timeRemaining;
        }

        /// <summary>
        /// Address of the native record. IntPtr.Zero means no address was given or the wrapper has
        /// been disposed, and Dispose relies on that value to spot repeat calls.
        /// </summary>
        public global::System.IntPtr __Instance { get; protected set; }

        /// <summary>
        /// True only when this wrapper allocated the block itself, through the public constructor
        /// or the __Internal copy constructor. The pointer constructor leaves it false, so Dispose
        /// then frees nothing.
        /// </summary>
        protected bool __ownsNativeInstance;

        /// <summary>
        /// Shared by all instances of this class and safe for concurrent access. The values are
        /// weak references, so an entry does not keep its wrapper alive; once that wrapper is
        /// collected, the lookup fails and a new wrapper is built for the same address.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo @managed)
        {
            // Indexer assignment replaces any earlier entry for the same address, so the wrapper
            // recorded last for an address wins.
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo @managed)
        {
            // The out parameter must be assigned on every path, and it stays null when the address
            // is not in the map.
            @managed = default;
            // Succeeds only when the address is mapped and its wrapper has not yet been collected;
            // an entry whose target is gone yields false.
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo> wr) && wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Wraps an existing address without copying it, without taking ownership and without
        /// touching the map. A zero address yields null rather than a wrapper around nothing.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo(native.ToPointer(), skipVTables);
        }

        /// <summary>
        /// Returns the live wrapper already mapped for this address if there is one. Otherwise it
        /// builds a non-owning wrapper and, only when saveInstance is true, records it so the next
        /// lookup returns the same object. With saveInstance false, two calls on the same unmapped
        /// address return two separate wrappers.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        /// <summary>
        /// By-value overload: the result owns a fresh unmanaged copy, so later changes to the
        /// caller's struct do not reach it.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo(native, skipVTables);
        }

        /// <summary>
        /// Allocates sizeof(__Internal) bytes (16 here) and writes the whole struct into them in
        /// one assignment. The caller gets the raw pointer and takes on freeing it. AllocHGlobal
        /// throws OutOfMemoryException on failure, so no wrapper is built in that case.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor first, so __Instance is already set when this body
        /// marks ownership and records the mapping. Because ownership is set, Dispose frees the
        /// copy.
        /// </summary>
        private ProAutoAdvanceUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Non-owning constructor. A null pointer leaves __Instance at IntPtr.Zero, which turns
        /// Dispose into a no-op for this wrapper.
        /// </summary>
        protected ProAutoAdvanceUpdateInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        /// <summary>
        /// Allocates an owned 16-byte block and maps it to this wrapper. Marshal.AllocHGlobal does
        /// not clear memory, so the record's fields hold whatever bytes were already there until
        /// they are written.
        /// </summary>
        public ProAutoAdvanceUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAutoAdvanceUpdateInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// still frees an owned block, so the unmanaged memory is reclaimed once the wrapper is
        /// collected.
        /// </summary>
        ~ProAutoAdvanceUpdateInfo()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        /// <summary>
        /// A second call finds __Instance already zero and returns at once, so calling Dispose
        /// twice does not free the block twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            // The entry is removed before the memory is freed, so a lookup of this address stops
            // returning this wrapper before its block is released.
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Uses the same ownership and mapping scheme as ProAutoAdvanceUpdateInfo, here around an
    /// 8-byte record of an update type and a 4-byte stageOnly value.
    /// </summary>
    public unsafe class ProSlideOnStageDisplayOnlyUpdateInfo : IDisposable
    {
        /// <summary>
        /// Two slots at offsets 0 and 4 make up the declared Size of 8, so each owned allocation
        /// for this class is 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            [FieldOffset(4)]
            internal uint stageOnly;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        /// <summary>
        /// Kept separate from the other classes' maps, so one address recorded under a different
        /// wrapper type does not collide with an entry here.
        /// </summary>
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo> wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo(native.ToPointer(), skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // A hit returns the very object stored earlier. Disposing it therefore affects every
            // holder of that wrapper and, if the wrapper owns its block, frees the block for all
            // of them.
            if (__TryGetNativeToManagedMapping(native, out global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo(native, skipVTables);
        }

        /// <summary>
        /// Copy for the 8-byte layout. The single struct assignment places both fields at offsets 0
        /// and 4 exactly as declared.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProSlideOnStageDisplayOnlyUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// Takes a borrowed address. The memory behind it must outlive this wrapper, because
        /// Dispose will not free it and nothing here tracks the real owner.
        /// </summary>
        protected ProSlideOnStageDisplayOnlyUpdateInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProSlideOnStageDisplayOnlyUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideOnStageDisplayOnlyUpdateInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProSlideOnStageDisplayOnlyUpdateInfo()
        {
            // Passes disposing as false. The body only touches the static map and unmanaged
            // memory, never other managed objects that may already have been finalized.
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases in a fixed order: map entry, then owned memory, then the address. If the last
        /// two were swapped, FreeHGlobal would receive IntPtr.Zero, do nothing, and leave the block
        /// allocated.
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

    /// <summary>
    /// Owned or borrowed handle to a 32-byte record that holds an update type, a pointer and length
    /// for separate look data, and a 64-bit workspaceGeneration value.
    /// </summary>
    public unsafe class ProAudienceLookUpdateInfo : IDisposable
    {
        /// <summary>
        /// Offsets 0, 8, 16 and 24 put the pointer and the ulong on 8-byte boundaries. Any bytes
        /// between type and offset 8, and bytes 20 to 23 after the 4-byte lookDataSize, are
        /// padding, which gives Size 32.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 32)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            /// <summary>
            /// Holds only an address. The bytes it points at live in a separate block that this
            /// class neither copies nor frees.
            /// </summary>
            [FieldOffset(8)]
            internal global::System.IntPtr lookData;

            /// <summary>
            /// A signed 32-bit byte count paired with lookData. Nothing in this class checks it
            /// against the block lookData refers to.
            /// </summary>
            [FieldOffset(16)]
            internal int lookDataSize;

            [FieldOffset(24)]
            internal ulong workspaceGeneration;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo> wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo(native.ToPointer(), skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // Lookup and recording are separate steps. Two threads racing on the same unmapped
            // address can each build a wrapper, and the later record replaces the earlier entry.
            if (__TryGetNativeToManagedMapping(native, out global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo(native, skipVTables);
        }

        /// <summary>
        /// Struct assignment copies the lookData address, not the data behind it, so the copy and
        /// the source struct refer to the same look data block.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Owns only its 32-byte copy; disposing it leaves the data at lookData untouched.
        /// </summary>
        private ProAudienceLookUpdateInfo(global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProAudienceLookUpdateInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProAudienceLookUpdateInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProAudienceLookUpdateInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProAudienceLookUpdateInfo()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // FreeHGlobal releases only the 32-byte record itself. Any block that lookData refers
            // to is not released here.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Handle to an 8-byte record pairing an update type with a 4-byte updateSuccess value. Its
    /// layout and lifetime rules match the other update-info classes.
    /// </summary>
    public unsafe class ProResourceUpdatePlaybackMarkersInfo : IDisposable
    {
        /// <summary>
        /// Same size and field offsets as ProSlideOnStageDisplayOnlyUpdateInfo, yet the two are
        /// distinct types with distinct maps, so a wrapper of one is never returned for the other.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProResourceUpdateType type;

            [FieldOffset(4)]
            internal uint updateSuccess;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo> wr) && wr.TryGetTarget(out @managed);
        }

        /// <summary>
        /// Neither reads nor writes NativeToManagedMap, so each call returns a new object, even for
        /// an address that is already mapped.
        /// </summary>
        internal static global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo(native.ToPointer(), skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            if (__TryGetNativeToManagedMapping(native, out global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            // Mapping is opt-in on this path, while both owning constructors always record
            // themselves.
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo(native, skipVTables);
        }

        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// AllocHGlobal either returns a usable address or throws, so __Instance is always nonzero
        /// by the time this body records it.
        /// </summary>
        private ProResourceUpdatePlaybackMarkersInfo(global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        protected ProResourceUpdatePlaybackMarkersInfo(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProResourceUpdatePlaybackMarkersInfo()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProResourceUpdatePlaybackMarkersInfo.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProResourceUpdatePlaybackMarkersInfo()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // Only owned blocks reach FreeHGlobal. A wrapper built from a borrowed address loses
            // its map entry and its address but leaves the memory in place.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Handle to a 16-byte record of a data pointer and its size, with no update-type field. It
    /// follows the same map and ownership rules as the classes above.
    /// </summary>
    public unsafe class ProDataOut : IDisposable
    {
        /// <summary>
        /// data fills offsets 0 to 7 and dataSize fills 8 to 11. Bytes 12 to 15 pad the record to
        /// its declared Size of 16.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct __Internal
        {
            /// <summary>
            /// Only the address is held; disposing this wrapper never frees the bytes it points at.
            /// </summary>
            [FieldOffset(0)]
            internal global::System.IntPtr data;

            [FieldOffset(8)]
            internal int dataSize;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProDataOut>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProDataOut>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProDataOut @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProDataOut>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProDataOut @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProDataOut> wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProDataOut __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProDataOut(native.ToPointer(), skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProDataOut __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // For a ProDataOut address mapped by one of the owning constructors, this returns the
            // owning wrapper itself rather than a new non-owning one.
            if (__TryGetNativeToManagedMapping(native, out global::ProPresenterCore.ProCore.Interop.ProDataOut managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProDataOut __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProDataOut.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProDataOut(native, skipVTables);
        }

        /// <summary>
        /// The 16-byte copy duplicates the data address and dataSize, so both the copy and the
        /// source refer to the same data bytes.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProDataOut.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProDataOut.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProDataOut.__Internal*) ret = native;
            return ret.ToPointer();
        }

        private ProDataOut(global::ProPresenterCore.ProCore.Interop.ProDataOut.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        /// <summary>
        /// __ownsNativeInstance keeps its default of false here, which is what stops Dispose from
        /// freeing a borrowed address.
        /// </summary>
        protected ProDataOut(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProDataOut()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProDataOut.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProDataOut()
        {
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            // For an owned ProDataOut, only the 16-byte record is freed here, not the memory that
            // its data field points at.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Handle to the largest record here, 88 bytes. It holds a transfer type, two link addresses,
    /// two embedded ProUUID values, a layer, a text index, a trigger-state address with its length,
    /// and a final address field.
    /// </summary>
    public unsafe class ProSlideElementTransfer : IDisposable
    {
        /// <summary>
        /// slideID and elementID are embedded by value, 16 bytes each (24 to 39 and 40 to 55).
        /// elementLayer and textIndex share 56 to 63, and after the 4-byte triggerStateLength at 72
        /// come 4 bytes of padding before performTransfer at 80, which ends at the declared Size of
        /// 88.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 88)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal global::ProPresenterCore.ProCore.Interop.ProTriggerTransferType type;

            [FieldOffset(8)]
            internal global::System.IntPtr slideLink;

            [FieldOffset(16)]
            internal global::System.IntPtr activePlaylistItemLink;

            /// <summary>
            /// Embedded rather than referenced, so copying this record copies the ID bytes
            /// outright.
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
            /// An address whose count is kept in triggerStateLength. Neither the owning copy nor
            /// Dispose touches the memory it refers to.
            /// </summary>
            [FieldOffset(64)]
            internal global::System.IntPtr triggerState;

            [FieldOffset(72)]
            internal uint triggerStateLength;

            /// <summary>
            /// A bare IntPtr in the record's last 8 bytes; nothing in this class reads or calls it.
            /// </summary>
            [FieldOffset(80)]
            internal global::System.IntPtr performTransfer;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer>> NativeToManagedMap = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer>>();

        internal static void __RecordNativeToManagedMapping(global::System.IntPtr native, global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer @managed)
        {
            NativeToManagedMap[native] = new global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer>(@managed);
        }

        internal static bool __TryGetNativeToManagedMapping(global::System.IntPtr native, out global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer @managed)
        {
            @managed = default;
            return NativeToManagedMap.TryGetValue(native, out global::System.WeakReference<global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer> wr) && wr.TryGetTarget(out @managed);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            return new global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer(native.ToPointer(), skipVTables);
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer __GetOrCreateInstance(global::System.IntPtr native, bool saveInstance = false, bool skipVTables = false)
        {
            if (native == global::System.IntPtr.Zero)
                return null;
            // The map lookup uses the raw address only, so a block reused at a freed address can
            // return a wrapper recorded earlier if that wrapper is still alive and still mapped.
            if (__TryGetNativeToManagedMapping(native, out global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer managed))
                return managed;
            var result = __CreateInstance(native, skipVTables);
            if (saveInstance)
            {
                __RecordNativeToManagedMapping(native, result);
            }
            return result;
        }

        internal static global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer __CreateInstance(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal native, bool skipVTables = false)
        {
            return new global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer(native, skipVTables);
        }

        /// <summary>
        /// Copies all 88 bytes in one assignment. The two IDs are duplicated, while slideLink,
        /// activePlaylistItemLink, triggerState and performTransfer are copied as addresses only.
        /// </summary>
        private static void* __CopyValue(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal*) ret = native;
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
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProSlideElementTransfer()
        {
            // Allocates 88 uncleared bytes, so every pointer field in the record starts with
            // whatever bytes were already there until it is written.
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProSlideElementTransfer.__Internal));
            __ownsNativeInstance = true;
            __RecordNativeToManagedMapping(__Instance, this);
        }

        ~ProSlideElementTransfer()
        {
            // Frees the 88-byte block of an owned wrapper that was never disposed; the blocks that
            // its pointer fields refer to stay allocated.
            Dispose(disposing: false, __ownsNativeInstance);
        }

        public void Dispose()
        {
            Dispose(disposing: true, __ownsNativeInstance);
            System.GC.SuppressFinalize(this);
        }

        protected internal virtual void Dispose(bool disposing, bool callNativeDtor)
        {
            if (__Instance == IntPtr.Zero)
                return;
            NativeToManagedMap.TryRemove(__Instance, out _);
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            // Zeroing the address last makes a later Dispose or the finalizer stop at the first
            // check.
            __Instance = IntPtr.Zero;
        }
    }
}
