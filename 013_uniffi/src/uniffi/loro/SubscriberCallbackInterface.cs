/*
 * Lets native code call back into a managed SubscriberCallback. Lower stores the object in a
 * handle map and passes only its 64-bit handle. OnDiff looks that handle up when native code
 * delivers a diff, and UniffiFree removes it when native code releases the handle. Register must
 * run before any callback can arrive, since it hands native code the table of function pointers.
 */
using System;
using System.Runtime.InteropServices;
using Pro.Loro;

// The SubscriberCallback callback interface of loro_cs: its native table, the handle converter
// doc_subscribe lowers a subscriber with, and the table native code calls back through; in the form
// of the Subscriber ones of Pro.Loro.

namespace uniffi.loro {
internal static partial class _UniFFILib {
    /// <summary>
    /// The signature and Cdecl convention must match the slot native code calls; the delegate is
    /// marshalled to a raw pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceSubscriberCallbackMethod0(ulong uniffiHandle, RustBuffer diff, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceSubscriberCallback {
        public IntPtr onDiff;
        public IntPtr uniffiFree;
    }
}
}

namespace uniffi.loro {
class FfiConverterTypeSubscriberCallback: FfiConverter<SubscriberCallback, ulong> {
    /// <summary>
    /// Objects stay reachable here from Lower until UniffiFree removes their handle; the map is
    /// shared by every converter use.
    /// </summary>
    public ConcurrentHandleMap<SubscriberCallback> handleMap = new ConcurrentHandleMap<SubscriberCallback>();

    public static FfiConverterTypeSubscriberCallback INSTANCE = new FfiConverterTypeSubscriberCallback();

    public override ulong Lower(SubscriberCallback value) {
        return handleMap.Insert(value);
    }

    public override SubscriberCallback Lift(ulong value) {
        return handleMap.Get(value);
    }

    public override SubscriberCallback Read(BigEndianStream stream) {
        return Lift(stream.ReadULong());
    }

    public override int AllocationSize(SubscriberCallback value) {
        // Always 8 bytes, since Write puts exactly one ulong handle on the stream.
        return 8;
    }

    public override void Write(SubscriberCallback value, BigEndianStream stream) {
        stream.WriteULong(Lower(value));
    }
}

internal class UniffiCallbackInterfaceSubscriberCallback {
    /// <summary>
    /// The delegates are kept in static fields so the garbage collector cannot reclaim them while
    /// native code holds their function pointers.
    /// </summary>
    static _UniFFILib.UniffiCallbackInterfaceSubscriberCallbackMethod0 _m0 = OnDiff;
    static Pro.Loro._UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceSubscriberCallback _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceSubscriberCallback {
        onDiff = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnDiff(ulong uniffiHandle, RustBuffer diff, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeSubscriberCallback.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            // A missing handle means it was already freed or never came from Lower.
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        // The diff buffer is converted to a managed value before the subscriber sees it.
        uniffiObj.OnDiff(FfiConverterTypeDiffEvent.INSTANCE.Lift(diff));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeSubscriberCallback.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        // The vtable is passed by reference; the static field keeps it alive for as long as the
        // process runs.
        _UniFFILib.uniffi_loro_cs_fn_init_callback_vtable_subscribercallback(ref _vtable);
    }
}
}
