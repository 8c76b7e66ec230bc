/*
 * Declares the native interop surface used to call a Rust library through UniFFI-style bindings
 * and to let it call back into managed code. Delegate types give cdecl signatures for
 * callback-interface methods and foreign-future completions. Sequential-layout structs mirror
 * native records: future handles, result-plus-status pairs and vtables of function pointers.
 * Callback delegates identify the managed object by a ulong handle and report failure through a
 * ref UniffiRustCallStatus. The string converter moves UTF-8 text either as a whole RustBuffer
 * (Lift/Lower) or length-prefixed inside a larger stream (Read/Write, sized by AllocationSize).
 */
namespace Pro.Loro {
using System;
using System.Runtime.InteropServices;

// This is an implementation detail which will be called internally by the public API.
internal static partial class _UniFFILib {
    /// <summary>
    /// Cdecl is declared explicitly so the native side can invoke a marshalled pointer to this
    /// delegate; the result goes back through the ref sbyte and any error through the ref status,
    /// never as a managed return value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceChangeAncestorsTravelerMethod0(ulong uniffiHandle, RustBuffer change, ref sbyte uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Same shape as the sbyte variant, but the method's result is handed back as a RustBuffer
    /// written through the ref parameter.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceContainerIdLikeMethod0(ulong uniffiHandle, RustBuffer ty, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Takes its return slot as a raw IntPtr rather than a typed ref, unlike the delegates that
    /// write back a RustBuffer or sbyte.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceEphemeralSubscriberMethod0(ulong uniffiHandle, RustBuffer @event, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceFirstCommitFromPeerCallbackMethod0(ulong uniffiHandle, RustBuffer payload, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Takes only the handle, with no return slot and no status, so nothing can be reported back
    /// from this call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceFree(ulong handle);
    /// <summary>
    /// Receives no data beyond the handle, so the callback carries only the fact that it fired.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceJsonPathSubscriberMethod0(ulong uniffiHandle, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceLocalEphemeralListenerMethod0(ulong uniffiHandle, RustBuffer update, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceLocalUpdateCallbackMethod0(ulong uniffiHandle, RustBuffer update, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceLoroValueLikeMethod0(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Receives three separate RustBuffers besides the handle, and like the other IntPtr-return
    /// delegates writes no typed result.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceOnPopMethod0(ulong uniffiHandle, RustBuffer undoOrRedo, RustBuffer span, RustBuffer undoMeta, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Unlike the pop signature, this one writes a RustBuffer back through uniffiOutReturn, so the
    /// native side expects data from the managed implementation.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceOnPushMethod0(ulong uniffiHandle, RustBuffer undoOrRedo, RustBuffer span, RustBuffer diffEvent, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfacePreCommitCallbackMethod0(ulong uniffiHandle, RustBuffer payload, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceSubscriberMethod0(ulong uniffiHandle, RustBuffer diff, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceUnsubscriberMethod0(ulong uniffiHandle, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Methods 0 through 9 share one signature: handle in, RustBuffer out, status out.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod0(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod1(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// Methods 10 and 11 differ from the rest of this numbered family only in writing an sbyte
    /// result instead of a RustBuffer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod10(ulong uniffiHandle, ref sbyte uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod11(ulong uniffiHandle, ref sbyte uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod2(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod3(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod4(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod5(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod6(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod7(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod8(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceValueOrContainerMethod9(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);


    /// <summary>
    /// Sequential layout keeps handle before free, so the struct lines up field by field with the
    /// native record; free is held as a raw function pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFuture {
        public ulong handle;
        public IntPtr free;
    }

    /// <summary>
    /// Each completion callback receives the opaque callbackData plus a result struct passed by
    /// value that bundles the return value with its call status.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteF32(ulong callbackData, UniffiForeignFutureStructF32 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteF64(ulong callbackData, UniffiForeignFutureStructF64 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI16(ulong callbackData, UniffiForeignFutureStructI16 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI32(ulong callbackData, UniffiForeignFutureStructI32 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI64(ulong callbackData, UniffiForeignFutureStructI64 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI8(ulong callbackData, UniffiForeignFutureStructI8 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompletePointer(ulong callbackData, UniffiForeignFutureStructPointer result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteRustBuffer(ulong callbackData, UniffiForeignFutureStructRustBuffer result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU16(ulong callbackData, UniffiForeignFutureStructU16 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU32(ulong callbackData, UniffiForeignFutureStructU32 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU64(ulong callbackData, UniffiForeignFutureStructU64 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU8(ulong callbackData, UniffiForeignFutureStructU8 result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteVoid(ulong callbackData, UniffiForeignFutureStructVoid result);
    /// <summary>
    /// Same handle-only shape as UniffiCallbackInterfaceFree.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureFree(ulong handle);


    /// <summary>
    /// In every result struct returnValue comes first and callStatus second; sequential layout
    /// keeps that order so the struct matches native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructF32 {
        public float returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructF64 {
        public double returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI16 {
        public short returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI32 {
        public int returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI64 {
        public long returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI8 {
        public sbyte returnValue;
        public UniffiRustCallStatus callStatus;
    }

    /// <summary>
    /// Pointer results travel as IntPtr, so no managed object is created here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructPointer {
        public IntPtr returnValue;
        public UniffiRustCallStatus callStatus;
    }

    /// <summary>
    /// Carries a RustBuffer by value, so whoever receives this struct receives that buffer too.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructRustBuffer {
        public RustBuffer returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU16 {
        public ushort returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU32 {
        public uint returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU64 {
        public ulong returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU8 {
        public byte returnValue;
        public UniffiRustCallStatus callStatus;
    }

    /// <summary>
    /// Has no returnValue field; only the status is reported.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructVoid {
        public UniffiRustCallStatus callStatus;
    }

    /// <summary>
    /// Receives the caller-supplied data value back together with an sbyte poll result.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiRustFutureContinuationCallback(ulong data, sbyte pollResult);

    /// <summary>
    /// Each vtable holds one IntPtr per interface method, followed by uniffiFree; fields are
    /// matched by position, so reordering them would make the native side call the wrong function.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceChangeAncestorsTraveler {
        public IntPtr travel;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceContainerIdLike {
        public IntPtr asContainerId;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceEphemeralSubscriber {
        public IntPtr onEphemeralEvent;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceFirstCommitFromPeerCallback {
        public IntPtr onFirstCommitFromPeer;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceJsonPathSubscriber {
        public IntPtr onJsonpathChanged;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceLocalEphemeralListener {
        public IntPtr onEphemeralUpdate;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceLocalUpdateCallback {
        public IntPtr onLocalUpdate;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceLoroValueLike {
        public IntPtr asLoroValue;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceOnPop {
        public IntPtr onPop;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceOnPush {
        public IntPtr onPush;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfacePreCommitCallback {
        public IntPtr onPreCommit;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceSubscriber {
        public IntPtr onDiff;
        public IntPtr uniffiFree;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceUnsubscriber {
        public IntPtr onUnsubscribe;
        public IntPtr uniffiFree;
    }

    /// <summary>
    /// The largest vtable: twelve method slots followed by uniffiFree, all read positionally like
    /// the smaller vtables.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceValueOrContainer {
        public IntPtr asContainer;
        public IntPtr asLoroCounter;
        public IntPtr asLoroList;
        public IntPtr asLoroMap;
        public IntPtr asLoroMovableList;
        public IntPtr asLoroText;
        public IntPtr asLoroTree;
        public IntPtr asLoroUnknown;
        public IntPtr asValue;
        public IntPtr containerType;
        public IntPtr isContainer;
        public IntPtr isValue;
        public IntPtr uniffiFree;
    }
}

// FfiConverter that uses `RustBuffer` as the FfiType
internal class FfiConverterString: FfiConverter<string, RustBuffer> {
    /// <summary>
    /// The converter keeps no per-call state, so one shared instance serves every conversion.
    /// </summary>
    public static FfiConverterString INSTANCE = new FfiConverterString();

    /// <summary>
    /// Lift takes ownership of the buffer: the finally block frees it whether decoding succeeds or
    /// throws, so the RustBuffer must not be used after this call.
    /// </summary>
    public override string Lift(RustBuffer value) {
        try {
            // The whole buffer is the string with no length prefix, since value.len already gives
            // the size; Convert.ToInt32 throws OverflowException if len exceeds int.MaxValue.
            var bytes = value.AsStream().ReadBytes(System.Convert.ToInt32(value.len));
            return System.Text.Encoding.UTF8.GetString(bytes);
        } finally {
            RustBuffer.Free(value);
        }
    }

    /// <summary>
    /// Used when a string sits inside a larger serialized value: a 4-byte length is read first,
    /// then exactly that many bytes. Example: "hi" is read as length 2 followed by the two bytes
    /// 0x68 0x69. The stream is not freed here; its owner does that.
    /// </summary>
    public override string Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        byte[] bytes = stream.ReadBytes(length);
        // Decoding uses the byte count from the prefix, not a character count, so multi-byte
        // characters are handled correctly.
        return System.Text.Encoding.UTF8.GetString(bytes);
    }

    /// <summary>
    /// Produces a fresh buffer whose size is the UTF-8 byte count, not the character count: "é" is
    /// one char but two bytes, so Alloc(2). No length prefix is written because the buffer's own
    /// length carries it. Passing null makes GetBytes throw ArgumentNullException.
    /// </summary>
    public override RustBuffer Lower(string value) {
        var bytes = System.Text.Encoding.UTF8.GetBytes(value);
        var buf = RustBuffer.Alloc(bytes.Length);
        buf.AsWriteableStream().WriteBytes(bytes);
        return buf;
    }

    /// <summary>
    /// Must agree with Write: 4 bytes for the int prefix plus the encoded bytes. Example: "héllo"
    /// encodes to 6 bytes, so the result is 10.
    /// </summary>
    public override int AllocationSize(string value) {
        var byteCount = System.Text.Encoding.UTF8.GetByteCount(value);
        return 4 + byteCount;
    }

    /// <summary>
    /// Mirror of Read: writes the byte length as an int and then the raw bytes, exactly the 4 +
    /// byteCount that AllocationSize reserves; changing either side alone would misalign everything
    /// read after the string.
    /// </summary>
    public override void Write(string value, BigEndianStream stream) {
        var bytes = System.Text.Encoding.UTF8.GetBytes(value);
        stream.WriteInt(bytes.Length);
        stream.WriteBytes(bytes);
    }
}

}
