/*
 * Connects native calls to managed callback objects. Each class builds a table of native-callable
 * function pointers, one for its interface method and one for freeing, and its Register method
 * hands that table to loro_ffi. When native code calls a method entry, it passes the ulong handle
 * it was given. The entry looks that handle up in the handle map of the interface's FfiConverter,
 * lifts any RustBuffer argument into a managed value, calls the managed object and lowers any
 * result into the out parameter. The free entry removes the handle from that same map, so the
 * converter's map is the state that ties lookup and release together.
 */
using System;
using System.Runtime.InteropServices;

// The native-to-managed tables of the callback interfaces, in the form of
// UniffiCallbackInterfaceOnPop beside them: native code calls the managed object behind a handle
// that the interface's converter handed out.

namespace Pro.Loro {
/// <summary>
/// Table for the traveler interface. Its one method answers with a boolean that reaches native code
/// as an sbyte. _UniFFILib's static constructor calls Register, so the table is in place before any
/// native call can reach Travel.
/// </summary>
internal class UniffiCallbackInterfaceChangeAncestorsTraveler {
    /// <summary>
    /// The delegate lives in a static field because a pointer from GetFunctionPointerForDelegate is
    /// valid only while its delegate is reachable. A delegate held only in a local could be
    /// collected while native code still holds the address. Static initializers run in textual
    /// order, so this field and the next must stay above _vtable. Otherwise
    /// GetFunctionPointerForDelegate would get null and throw when the class initializes.
    /// </summary>
    static _UniFFILib.UniffiCallbackInterfaceChangeAncestorsTravelerMethod0 _m0 = Travel;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    /// <summary>
    /// The table holds the raw addresses of the two delegates above and is passed by reference to
    /// the native init function in Register. The names of its fields decide which slot native code
    /// calls for the method and which for release.
    /// </summary>
    public static _UniFFILib.UniffiVTableCallbackInterfaceChangeAncestorsTraveler _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceChangeAncestorsTraveler {
        travel = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    /// <summary>
    /// Native code supplies the handle, the change serialized in a RustBuffer, and a reference to
    /// an sbyte for the answer. The handle is resolved to the managed object, the buffer is lifted
    /// through FfiConverterTypeChangeMeta, and the object's Travel runs. Its bool is then lowered
    /// by FfiConverterBoolean and written through uniffiOutReturn.
    /// </summary>
    static void Travel(ulong uniffiHandle, RustBuffer change, ref sbyte uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        // A handle that is not in the map takes this branch instead of reaching any object, for
        // example one already removed by UniffiFree. The message carries the handle number, so a
        // stale handle can be identified from the exception text.
        if (!FfiConverterTypeChangeAncestorsTraveler.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        // Lifting happens before the managed call and lowering after it. If either step or the
        // call itself throws, nothing is assigned to uniffiOutReturn.
        uniffiOutReturn = FfiConverterBoolean.INSTANCE.Lower(uniffiObj.Travel(FfiConverterTypeChangeMeta.INSTANCE.Lift(change)));
    }

    /// <summary>
    /// Native code calls this when it releases the handle. Removing the entry drops the map's
    /// reference to the managed object, and any later call carrying the same handle ends in the
    /// throw branch of the method entry.
    /// </summary>
    static void UniffiFree(ulong handle) {
        FfiConverterTypeChangeAncestorsTraveler.INSTANCE.handleMap.Remove(handle);
    }

    /// <summary>
    /// Gives the table to loro_ffi. Because it is called from _UniFFILib's static constructor, the
    /// library's contract version has already been checked by the time any table is handed over.
    /// </summary>
    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_changeancestorstraveler(ref _vtable);
    }
}

/// <summary>
/// Same layout for an interface that turns a container type into a container id. The type arrives
/// serialized and is lifted by FfiConverterTypeContainerType. The id returned by the managed object
/// is lowered by FfiConverterTypeContainerID into a RustBuffer written through the ref parameter,
/// so native code gets a buffer back rather than a scalar.
/// </summary>
internal class UniffiCallbackInterfaceContainerIdLike {
    static _UniFFILib.UniffiCallbackInterfaceContainerIdLikeMethod0 _m0 = AsContainerId;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceContainerIdLike _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceContainerIdLike {
        asContainerId = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void AsContainerId(ulong uniffiHandle, RustBuffer ty, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeContainerIdLike.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiOutReturn = FfiConverterTypeContainerID.INSTANCE.Lower(uniffiObj.AsContainerId(FfiConverterTypeContainerType.INSTANCE.Lift(ty)));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeContainerIdLike.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_containeridlike(ref _vtable);
    }
}

/// <summary>
/// Notification interface: the method has no result, so the IntPtr uniffiOutReturn is neither read
/// nor written. The event buffer is lifted through FfiConverterTypeEphemeralStoreEvent before the
/// managed object sees it.
/// </summary>
internal class UniffiCallbackInterfaceEphemeralSubscriber {
    static _UniFFILib.UniffiCallbackInterfaceEphemeralSubscriberMethod0 _m0 = OnEphemeralEvent;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceEphemeralSubscriber _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceEphemeralSubscriber {
        onEphemeralEvent = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    /// <summary>
    /// The @ is required because event is a C# keyword. Without it the parameter could not carry
    /// that name.
    /// </summary>
    static void OnEphemeralEvent(ulong uniffiHandle, RustBuffer @event, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeEphemeralSubscriber.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnEphemeralEvent(FfiConverterTypeEphemeralStoreEvent.INSTANCE.Lift(@event));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeEphemeralSubscriber.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_ephemeralsubscriber(ref _vtable);
    }
}

/// <summary>
/// Same shape as the ephemeral subscriber. The payload is lifted through
/// FfiConverterTypeFirstCommitFromPeerPayload, and no result flows back to native code.
/// </summary>
internal class UniffiCallbackInterfaceFirstCommitFromPeerCallback {
    static _UniFFILib.UniffiCallbackInterfaceFirstCommitFromPeerCallbackMethod0 _m0 = OnFirstCommitFromPeer;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceFirstCommitFromPeerCallback _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceFirstCommitFromPeerCallback {
        onFirstCommitFromPeer = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnFirstCommitFromPeer(ulong uniffiHandle, RustBuffer payload, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeFirstCommitFromPeerCallback.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnFirstCommitFromPeer(FfiConverterTypeFirstCommitFromPeerPayload.INSTANCE.Lift(payload));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeFirstCommitFromPeerCallback.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_firstcommitfrompeercallback(ref _vtable);
    }
}

/// <summary>
/// This method receives nothing but the handle, so lookup and the call are the only work; there is
/// no argument to lift and no result to lower.
/// </summary>
internal class UniffiCallbackInterfaceJsonPathSubscriber {
    static _UniFFILib.UniffiCallbackInterfaceJsonPathSubscriberMethod0 _m0 = OnJsonpathChanged;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceJsonPathSubscriber _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceJsonPathSubscriber {
        onJsonpathChanged = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnJsonpathChanged(ulong uniffiHandle, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeJsonPathSubscriber.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnJsonpathChanged();
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeJsonPathSubscriber.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_jsonpathsubscriber(ref _vtable);
    }
}

/// <summary>
/// The update arrives as a RustBuffer and is lifted by FfiConverterByteArray, so the managed object
/// receives the bytes as a managed array rather than the native buffer.
/// </summary>
internal class UniffiCallbackInterfaceLocalUpdateCallback {
    static _UniFFILib.UniffiCallbackInterfaceLocalUpdateCallbackMethod0 _m0 = OnLocalUpdate;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceLocalUpdateCallback _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceLocalUpdateCallback {
        onLocalUpdate = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnLocalUpdate(ulong uniffiHandle, RustBuffer update, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeLocalUpdateCallback.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnLocalUpdate(FfiConverterByteArray.INSTANCE.Lift(update));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeLocalUpdateCallback.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_localupdatecallback(ref _vtable);
    }
}

/// <summary>
/// Table for an interface whose method takes no input and produces a value. The result is lowered
/// by FfiConverterTypeLoroValue into a RustBuffer written through the ref parameter.
/// </summary>
internal class UniffiCallbackInterfaceLoroValueLike {
    static _UniFFILib.UniffiCallbackInterfaceLoroValueLikeMethod0 _m0 = AsLoroValue;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceLoroValueLike _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceLoroValueLike {
        asLoroValue = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void AsLoroValue(ulong uniffiHandle, ref RustBuffer uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeLoroValueLike.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiOutReturn = FfiConverterTypeLoroValue.INSTANCE.Lower(uniffiObj.AsLoroValue());
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeLoroValueLike.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_lorovaluelike(ref _vtable);
    }
}

/// <summary>
/// The pre-commit payload is lifted through FfiConverterTypePreCommitCallbackPayload. Like the
/// other notification entries, it writes nothing back through uniffiOutReturn.
/// </summary>
internal class UniffiCallbackInterfacePreCommitCallback {
    static _UniFFILib.UniffiCallbackInterfacePreCommitCallbackMethod0 _m0 = OnPreCommit;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfacePreCommitCallback _vtable = new _UniFFILib.UniffiVTableCallbackInterfacePreCommitCallback {
        onPreCommit = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnPreCommit(ulong uniffiHandle, RustBuffer payload, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypePreCommitCallback.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnPreCommit(FfiConverterTypePreCommitCallbackPayload.INSTANCE.Lift(payload));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypePreCommitCallback.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_precommitcallback(ref _vtable);
    }
}

/// <summary>
/// The diff buffer is lifted by FfiConverterTypeDiffEvent, so the managed subscriber receives a
/// fully managed event object rather than native memory.
/// </summary>
internal class UniffiCallbackInterfaceSubscriber {
    static _UniFFILib.UniffiCallbackInterfaceSubscriberMethod0 _m0 = OnDiff;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceSubscriber _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceSubscriber {
        onDiff = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnDiff(ulong uniffiHandle, RustBuffer diff, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeSubscriber.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnDiff(FfiConverterTypeDiffEvent.INSTANCE.Lift(diff));
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeSubscriber.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_subscriber(ref _vtable);
    }
}

/// <summary>
/// Like the JSON path subscriber, the method takes only the handle. Its free entry removes the
/// handle from FfiConverterTypeUnsubscriber's map, which is separate from every other interface's
/// map, so a handle is meaningful only within its own interface.
/// </summary>
internal class UniffiCallbackInterfaceUnsubscriber {
    static _UniFFILib.UniffiCallbackInterfaceUnsubscriberMethod0 _m0 = OnUnsubscribe;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceUnsubscriber _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceUnsubscriber {
        onUnsubscribe = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    static void OnUnsubscribe(ulong uniffiHandle, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
        if (!FfiConverterTypeUnsubscriber.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj)) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        uniffiObj.OnUnsubscribe();
    }

    static void UniffiFree(ulong handle) {
        FfiConverterTypeUnsubscriber.INSTANCE.handleMap.Remove(handle);
    }

    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_unsubscriber(ref _vtable);
    }
}

}
