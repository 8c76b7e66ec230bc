/*
 * Wraps a 40-byte native macro transfer block: a transfer type, pointers to a macro ID and name, a
 * macro byte count and a pointer to the macro data. Constructors either allocate a block, copy a
 * struct value into a new one, or adopt a raw pointer; the first two own the block and register it
 * in NativeToManagedMap. MacroTransfer reads the ID and name through the same layout. Dispose
 * unregisters, frees owned memory and zeroes __Instance so a second call does nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop
{
    public unsafe class ProMacroTransfer : IDisposable
    {
        /// <summary>
        /// macroSize at 24 is a 4-byte count followed by four padding bytes, so the macro pointer
        /// lands aligned at 32 and the struct ends at 40.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 40)]
        public struct __Internal
        {
            [FieldOffset(0)]
            internal ProTriggerTransferType type;

            [FieldOffset(8)]
            internal global::System.IntPtr macroID;

            [FieldOffset(16)]
            internal global::System.IntPtr macroName;

            [FieldOffset(24)]
            internal uint macroSize;

            [FieldOffset(32)]
            internal global::System.IntPtr macro;
        }

        public global::System.IntPtr __Instance { get; protected set; }

        protected bool __ownsNativeInstance;

        internal static readonly ConcurrentDictionary<IntPtr, ProMacroTransfer> NativeToManagedMap = new ConcurrentDictionary<IntPtr, ProMacroTransfer>();

        internal static ProMacroTransfer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new ProMacroTransfer(native.ToPointer(), skipVTables);
        }

        internal static ProMacroTransfer __CreateInstance(ProMacroTransfer.__Internal native, bool skipVTables = false)
        {
            return new ProMacroTransfer(native, skipVTables);
        }

        private static void* __CopyValue(ProMacroTransfer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProMacroTransfer.__Internal));
            *(global::ProPresenterCore.ProCore.Interop.ProMacroTransfer.__Internal*) ret = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor with a fresh copy, then claims ownership and
        /// registers, since the copy exists only for this wrapper.
        /// </summary>
        private ProMacroTransfer(ProMacroTransfer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected ProMacroTransfer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        public ProMacroTransfer()
        {
            __Instance = Marshal.AllocHGlobal(sizeof(global::ProPresenterCore.ProCore.Interop.ProMacroTransfer.__Internal));
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        ~ProMacroTransfer()
        {
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (__Instance == IntPtr.Zero)
                return;
            ProMacroTransfer __dummy;
            NativeToManagedMap.TryRemove(__Instance, out __dummy);
            // Memory adopted from a raw pointer is skipped here; whoever allocated it keeps
            // responsibility for it.
            if (__ownsNativeInstance)
                Marshal.FreeHGlobal(__Instance);
            __Instance = IntPtr.Zero;
        }
    }
}
