/*
 * Managed wrappers stand in for native Loro objects: EphemeralStore and two callback
 * implementations each keep a raw pointer to a native reference-counted object. Every method goes
 * through CallWithPointer, which raises a call counter, clones the native reference for that call,
 * and lowers the counter afterward. The counter starts at 1 for the wrapper's own reference.
 * Destroy drops that reference once, and whichever of Destroy or the last running call brings the
 * counter to zero frees the native pointer. The converter classes move these objects across the
 * boundary, with each value written to a stream as an 8-byte long.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Pro.Loro {
/// <summary>
/// Wrapper over a native ephemeral store; each public method lowers its arguments, calls the
/// matching native function with a cloned pointer, and lifts the result.
/// </summary>
public class EphemeralStore : IEphemeralStore, IDisposable {
    /// <summary>
    /// Native reference owned by this wrapper. Methods never receive it directly; they get a clone
    /// from CloneRustArcPtr, and this reference is released only by FreeRustArcPtr.
    /// </summary>
    protected IntPtr pointer;
    /// <summary>
    /// Set from 0 to 1 by Destroy with a compare-exchange, so the wrapper's own reference is
    /// dropped at most once even if Dispose and the finalizer both run.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// One count for the wrapper's own reference plus one per call in progress. Example: idle is 1,
    /// two concurrent calls make 3, Destroy during them makes 2, and the second call to finish
    /// reaches 0 and frees the pointer.
    /// </summary>
    private long _callCounter = 1;

    public EphemeralStore(IntPtr pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Runs Destroy when the object is collected without having been disposed; Dispose suppresses
    /// this.
    /// </summary>
    ~EphemeralStore() {
        Destroy();
    }

    /// <summary>
    /// Releases the wrapper's native reference; reached only when the call counter hits zero.
    /// </summary>
    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        {
    _UniFFILib.uniffi_loro_ffi_fn_free_ephemeralstore(this.pointer, ref _status);});
    }

    /// <summary>
    /// Asks the native side for a second reference to the same object, so each call works on its
    /// own clone rather than the stored pointer.
    /// </summary>
    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_clone_ephemeralstore(this.pointer, ref _status));
    }

    public void Destroy()
    {
        // Only the first caller passes this check; a repeated Destroy leaves the counter alone
        // instead of decrementing past calls still running.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose()
    {
        Destroy();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Compare-and-swap loop: read the count, refuse if it is already 0 (freed) or at
    /// long.MaxValue, then try to store count + 1. If another thread changed it in between, the
    /// swap fails and the loop rereads. Example: read 1, another thread moves it to 2, swap fails,
    /// next pass reads 2 and stores 3.
    /// </summary>
    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    /// <summary>
    /// Matches IncrementCallCounter; if Destroy ran while this call was in progress and this was
    /// the last one, the pointer is freed here.
    /// </summary>
    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Incrementing before cloning keeps the pointer from being freed during the clone and the
    /// action; the finally block lowers the counter even when the action throws.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }
    /// <summary>
    /// The only store method using RustCallWithError with the LoroError converter, so a native
    /// failure surfaces as LoroException rather than through the plain call path.
    /// </summary>
    public void Apply(byte [] data) {
        CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_apply(
                    thisPtr,
                    FfiConverterByteArray.INSTANCE.Lower(data), ref _status)
);
    });
    }
    public void Delete(string key) {
        CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_delete(
                    thisPtr,
                    FfiConverterString.INSTANCE.Lower(key), ref _status)
);
    });
    }
    /// <summary>
    /// Returns the native encoding for one key as a byte array lifted from the native buffer;
    /// EncodeAll below does the same for the whole store.
    /// </summary>
    public byte [] Encode(string key) {
        return CallWithPointer<byte []>(thisPtr => {
                return FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_encode(
                    thisPtr,
                    FfiConverterString.INSTANCE.Lower(key), ref _status)
));
    });
    }
    public byte [] EncodeAll() {
        return CallWithPointer<byte []>(thisPtr => {
                return FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_encode_all(
                    thisPtr, ref _status)
));
    });
    }
    /// <summary>
    /// The result goes through the optional LoroValue converter, so the native side can report that
    /// the key has no value.
    /// </summary>
    public LoroValue Get(string key) {
        return CallWithPointer<LoroValue>(thisPtr => {
                return FfiConverterOptionalTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_get(
                    thisPtr,
                    FfiConverterString.INSTANCE.Lower(key), ref _status)
));
    });
    }
    /// <summary>
    /// Lifts a string-keyed dictionary of every state from the native buffer into a new managed
    /// Dictionary.
    /// </summary>
    public Dictionary<string, LoroValue> GetAllStates() {
        return CallWithPointer<Dictionary<string, LoroValue>>(thisPtr => {
                return FfiConverterDictionaryStringTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_get_all_states(
                    thisPtr, ref _status)
));
    });
    }
    public List<string> Keys() {
        return CallWithPointer<List<string>>(thisPtr => {
                return FfiConverterSequenceString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_keys(
                    thisPtr, ref _status)
));
    });
    }
    /// <summary>
    /// Takes no arguments and returns nothing; which entries count as outdated is decided on the
    /// native side.
    /// </summary>
    public void RemoveOutdated() {
        CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_remove_outdated(
                    thisPtr, ref _status)
);
    });
    }
    /// <summary>
    /// Both the key and the LoroValueLike value are lowered before the native call, inside the same
    /// CallWithPointer scope.
    /// </summary>
    public void Set(string key, LoroValueLike value) {
        CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_set(
                    thisPtr,
                    FfiConverterString.INSTANCE.Lower(key),
                    FfiConverterTypeLoroValueLike.INSTANCE.Lower(value), ref _status)
);
    });
    }
    /// <summary>
    /// The listener is lowered through FfiConverterTypeEphemeralSubscriber, which registers it in
    /// that converter's handle map. The returned Subscription is lifted from the native result.
    /// </summary>
    public Subscription Subscribe(EphemeralSubscriber listener) {
        return CallWithPointer<Subscription>(thisPtr => {
                return FfiConverterTypeSubscription.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_subscribe(
                    thisPtr,
                    FfiConverterTypeEphemeralSubscriber.INSTANCE.Lower(listener), ref _status)
));
    });
    }
    /// <summary>
    /// Same shape as Subscribe, but the listener is registered through the LocalEphemeralListener
    /// converter.
    /// </summary>
    public Subscription SubscribeLocalUpdate(LocalEphemeralListener listener) {
        return CallWithPointer<Subscription>(thisPtr => {
                return FfiConverterTypeSubscription.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralstore_subscribe_local_update(
                    thisPtr,
                    FfiConverterTypeLocalEphemeralListener.INSTANCE.Lower(listener), ref _status)
));
    });
    }


}




/// <summary>
/// Moves EphemeralStore values across the boundary as native pointers.
/// </summary>
class FfiConverterTypeEphemeralStore: FfiConverter<EphemeralStore, IntPtr> {
    public static FfiConverterTypeEphemeralStore INSTANCE = new FfiConverterTypeEphemeralStore();

    public override IntPtr Lower(EphemeralStore value)
    {
        // Going through CallWithPointer hands out a fresh clone, so the native side gets its own
        // reference and the wrapper's stored pointer stays owned by the wrapper.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override EphemeralStore Lift(IntPtr value)
    {
        // The new wrapper takes the incoming pointer as its own reference, with the call counter
        // at 1.
        return new EphemeralStore(value);
    }

    public override EphemeralStore Read(BigEndianStream stream)
    {
        // Reads the 8-byte long written by Write and wraps it as a pointer.
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(EphemeralStore value)
    {
        // Fixed size matching the single long that Write emits.
        return 8;
    }

    public override void Write(EphemeralStore value, BigEndianStream stream)
    {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Wrapper for a subscriber that lives on the native side; it uses the same counting and freeing
/// scheme as EphemeralStore.
/// </summary>
public class EphemeralSubscriberImpl : EphemeralSubscriber, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public EphemeralSubscriberImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~EphemeralSubscriberImpl() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        {
    _UniFFILib.uniffi_loro_ffi_fn_free_ephemeralsubscriber(this.pointer, ref _status);});
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_clone_ephemeralsubscriber(this.pointer, ref _status));
    }

    public void Destroy()
    {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose()
    {
        Destroy();
        GC.SuppressFinalize(this);
    }

    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }
    /// <summary>
    /// Lowers the event and forwards it to the native subscriber's handler inside a counted call.
    /// </summary>
    public void OnEphemeralEvent(EphemeralStoreEvent @event) {
        CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_ephemeralsubscriber_on_ephemeral_event(
                    thisPtr,
                    FfiConverterTypeEphemeralStoreEvent.INSTANCE.Lower(@event), ref _status)
);
    });
    }


}


/// <summary>
/// Asymmetric converter: Lower registers a managed subscriber in handleMap and passes its handle
/// number as the pointer value, while Lift wraps an incoming native pointer in
/// EphemeralSubscriberImpl.
/// </summary>
class FfiConverterTypeEphemeralSubscriber: FfiConverter<EphemeralSubscriber, IntPtr> {
    public static FfiConverterTypeEphemeralSubscriber INSTANCE = new FfiConverterTypeEphemeralSubscriber();

    /// <summary>
    /// Shared by all lowers, since INSTANCE is static; each Lower adds a new entry, even for a
    /// subscriber inserted before.
    /// </summary>
    public ConcurrentHandleMap<EphemeralSubscriber> handleMap = new ConcurrentHandleMap<EphemeralSubscriber>();

    public override IntPtr Lower(EphemeralSubscriber value)
    {
        // The handle is widened to long and then cast to IntPtr; it is a map key, not an address.
        return (IntPtr)(long)handleMap.Insert(value);
    }

    public override EphemeralSubscriber Lift(IntPtr value)
    {
        return new EphemeralSubscriberImpl(value);
    }

    public override EphemeralSubscriber Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(EphemeralSubscriber value)
    {
        return 8;
    }

    public override void Write(EphemeralSubscriber value, BigEndianStream stream)
    {
        // Write goes through Lower, so serializing a subscriber also registers it in handleMap.
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Wrapper around a native first-commit-from-peer callback, with the same counted-pointer lifecycle
/// as the classes above.
/// </summary>
public class FirstCommitFromPeerCallbackImpl : FirstCommitFromPeerCallback, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public FirstCommitFromPeerCallbackImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~FirstCommitFromPeerCallbackImpl() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        {
    _UniFFILib.uniffi_loro_ffi_fn_free_firstcommitfrompeercallback(this.pointer, ref _status);});
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_clone_firstcommitfrompeercallback(this.pointer, ref _status));
    }

    public void Destroy()
    {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose()
    {
        Destroy();
        GC.SuppressFinalize(this);
    }

    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }
    /// <summary>
    /// Lowers the payload and invokes the native callback inside a counted call.
    /// </summary>
    public void OnFirstCommitFromPeer(FirstCommitFromPeerPayload payload) {
        CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_firstcommitfrompeercallback_on_first_commit_from_peer(
                    thisPtr,
                    FfiConverterTypeFirstCommitFromPeerPayload.INSTANCE.Lower(payload), ref _status)
);
    });
    }


}


/// <summary>
/// Same asymmetric scheme as the subscriber converter: managed callbacks go out as handle numbers,
/// and native pointers come back wrapped in FirstCommitFromPeerCallbackImpl.
/// </summary>
class FfiConverterTypeFirstCommitFromPeerCallback: FfiConverter<FirstCommitFromPeerCallback, IntPtr> {
    public static FfiConverterTypeFirstCommitFromPeerCallback INSTANCE = new FfiConverterTypeFirstCommitFromPeerCallback();

    public ConcurrentHandleMap<FirstCommitFromPeerCallback> handleMap = new ConcurrentHandleMap<FirstCommitFromPeerCallback>();

    public override IntPtr Lower(FirstCommitFromPeerCallback value)
    {
        // Each call inserts a new entry into this converter's own handle map, separate from the
        // subscriber map.
        return (IntPtr)(long)handleMap.Insert(value);
    }

    public override FirstCommitFromPeerCallback Lift(IntPtr value)
    {
        return new FirstCommitFromPeerCallbackImpl(value);
    }

    public override FirstCommitFromPeerCallback Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(FirstCommitFromPeerCallback value)
    {
        return 8;
    }

    public override void Write(FirstCommitFromPeerCallback value, BigEndianStream stream)
    {
        // Writes the handle number as an 8-byte long, registering the callback as a side effect of
        // serializing it.
        stream.WriteLong(Lower(value).ToInt64());
    }
}
}
