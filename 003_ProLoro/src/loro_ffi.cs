/*
 * Wraps native-library objects in .NET classes and converts them to and from the values passed
 * across the native boundary. Each wrapper holds one native pointer and a shared call counter:
 * every method call raises the counter, clones the pointer, passes the clone to the native
 * function and lowers the counter again, while Destroy drops the owner's reference. The native
 * pointer is freed once the counter reaches zero, so disposal during an in-flight call waits for
 * that call to end. The converter classes lower wrappers to integers or pointers, lift raw
 * pointers into new wrappers, and read or write them as 8-byte big-endian longs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Pro.Loro {
/// <summary>
/// Calls a callback object owned by the native side through its pointer, sending locally produced
/// update bytes.
/// </summary>
public class LocalUpdateCallbackImpl: LocalUpdateCallback, IDisposable {
    /// <summary>
    /// Native handle passed to the free and clone functions; it is never replaced after
    /// construction.
    /// </summary>
    protected IntPtr pointer;
    /// <summary>
    /// Flag set from 0 to 1 by the first Destroy, so the finalizer and Dispose together remove the
    /// owner's reference only once.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// Starts at 1 for the owner's reference; each active call adds one. For example, during one
    /// call it is 2; if Destroy runs then, it drops to 1 and the call's finally block frees at 0.
    /// </summary>
    private long _callCounter = 1;

    public LocalUpdateCallbackImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Runs only if Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~LocalUpdateCallbackImpl() {
        Destroy();
    }

    /// <summary>
    /// Releases the native object; only reached when the call counter hits zero.
    /// </summary>
    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            _UniFFILib.uniffi_loro_ffi_fn_free_localupdatecallback(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Asks the native side for another reference to the same object, which is handed to the method
    /// being invoked.
    /// </summary>
    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_localupdatecallback(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Idempotent: later calls find the flag already set and do nothing.
    /// </summary>
    public void Destroy() {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose() {
        Destroy();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Compare-and-swap loop: re-reads and retries if another thread changed the counter between
    /// the read and the swap.
    /// </summary>
    private void IncrementCallCounter() {
        long currentValue;
        do {
            currentValue = Interlocked.Read(ref this._callCounter);
            // Zero means the last reference was already released, so the pointer must not be used.
            if (currentValue == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            // Guards the increment against wrapping past long.MaxValue.
            if (currentValue == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref this._callCounter, currentValue + 1, currentValue) != currentValue);
    }

    /// <summary>
    /// Pairs with IncrementCallCounter; whichever release brings the count to zero frees the native
    /// object.
    /// </summary>
    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref this._callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The finally block lowers the counter even when the action throws, so a failed call cannot
    /// keep the object alive.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        }
        finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        }
        finally {
            DecrementCallCounter();
        }
    }
    
    // Methods

    public void OnLocalUpdate(byte[] update) => 
            CallWithPointer(thisPtr => {
                // The byte array is lowered with the byte-array converter before the native call.
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_localupdatecallback_on_local_update(thisPtr, FfiConverterByteArray.INSTANCE.Lower(update), ref _status)
    );
            });
}

/// <summary>
/// Converts callback objects for the native boundary: outgoing .NET implementations become handles,
/// incoming pointers become wrappers.
/// </summary>
class FfiConverterTypeLocalUpdateCallback: FfiConverter<LocalUpdateCallback, IntPtr>
 {
    public static FfiConverterTypeLocalUpdateCallback INSTANCE = new FfiConverterTypeLocalUpdateCallback();

    /// <summary>
    /// Registry of .NET callbacks; the handle returned by Insert is what crosses the boundary
    /// instead of a pointer.
    /// </summary>
    public ConcurrentHandleMap<LocalUpdateCallback> handleMap =
        new ConcurrentHandleMap<LocalUpdateCallback>();

    /// <summary>
    /// Each call inserts the value again, so passing the same callback twice yields two handles.
    /// </summary>
    public override IntPtr Lower(LocalUpdateCallback value) {
        return (IntPtr)handleMap.Insert(value);
       }

    /// <summary>
    /// Always builds a new wrapper, even if an existing one holds the same pointer.
    /// </summary>
    public override LocalUpdateCallback Lift(IntPtr value) {
        return new LocalUpdateCallbackImpl(value);
    }

    /// <summary>
    /// Reads a signed 64-bit value and treats it as a pointer, matching the 8 bytes Write emits.
    /// </summary>
    public override LocalUpdateCallback Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    /// <summary>
    /// Fixed size of one long, regardless of the value.
    /// </summary>
    public override int AllocationSize(LocalUpdateCallback value) {
        return 8;
    }

    public override void Write(LocalUpdateCallback value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}





/// <summary>
/// Counter object whose value is a double, changed by Increment and Decrement through the native
/// library.
/// </summary>
public class LoroCounter: ILoroCounter, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public LoroCounter(IntPtr pointer) {
        this.pointer = pointer;
    }
    /// <summary>
    /// Creates a new native counter and passes its pointer to the pointer constructor.
    /// </summary>
    public LoroCounter(): this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_lorocounter_new(ref _status)
    )) {
    }
    ~LoroCounter() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            _UniFFILib.uniffi_loro_ffi_fn_free_lorocounter(this.pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_lorocounter(this.pointer, ref status);
        });
    }

    public void Destroy() {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose() {
        Destroy();
        GC.SuppressFinalize(this);
    }

    private void IncrementCallCounter() {
        long currentValue;
        do {
            currentValue = Interlocked.Read(ref this._callCounter);
            if (currentValue == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            if (currentValue == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref this._callCounter, currentValue + 1, currentValue) != currentValue);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref this._callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        }
        finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        }
        finally {
            DecrementCallCounter();
        }
    }
    
    // Methods

    public void Decrement(double value) =>
        CallWithPointer(thisPtr => {
            // Native failures are raised as LoroException through the error converter; the amount
            // is lowered as a double.
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_decrement(thisPtr, FfiConverterDouble.INSTANCE.Lower(value), ref _status));
        });
    /// <summary>
    /// The native result is lifted with the optional LoroDoc converter.
    /// </summary>
    public LoroDoc Doc() {
        return this.CallWithPointer<LoroDoc>(thisPtr => {
            return FfiConverterOptionalTypeLoroDoc.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_doc(thisPtr, ref _status))
            );
        });
    }
    /// <summary>
    /// The native result is lifted with the optional LoroCounter converter, so it comes back as a
    /// new LoroCounter wrapper.
    /// </summary>
    public LoroCounter GetAttached() {
        return this.CallWithPointer<LoroCounter>(thisPtr => {
            return FfiConverterOptionalTypeLoroCounter.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_get_attached(thisPtr, ref _status))
            );
        });
    }
    /// <summary>
    /// Reads the current value without changing it; this call has no error converter.
    /// </summary>
    public double GetValue() {
        return this.CallWithPointer<double>(thisPtr => {
            return FfiConverterDouble.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_get_value(thisPtr, ref _status))
            );
        });
    }
    public ContainerId Id() {
        return this.CallWithPointer<ContainerId>(thisPtr => {
            return FfiConverterTypeContainerID.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_id(thisPtr, ref _status))
            );
        });
    }

    public void Increment(double value) =>
        CallWithPointer(thisPtr => {
            _UniffiHelpers.RustCallWithError<LoroException>(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_increment(thisPtr, FfiConverterDouble.INSTANCE.Lower(value), ref _status));
        });
    public bool IsAttached() {
        return this.CallWithPointer<bool>(thisPtr => {
            return FfiConverterBoolean.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_is_attached(thisPtr, ref _status))
            );
        });
    }
    public bool IsDeleted() {
        return this.CallWithPointer<bool>(thisPtr => {
            return FfiConverterBoolean.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_is_deleted(thisPtr, ref _status))
            );
        });
    }
    /// <summary>
    /// The subscriber is lowered with its converter before the call, and the returned value is
    /// lifted with the optional subscription converter.
    /// </summary>
    public Subscription Subscribe(Subscriber subscriber) {
        return this.CallWithPointer<Subscription>(thisPtr => {
            return FfiConverterOptionalTypeSubscription.INSTANCE.Lift(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_lorocounter_subscribe(thisPtr, FfiConverterTypeSubscriber.INSTANCE.Lower(subscriber), ref _status))
            );
        });
    }
}

/// <summary>
/// Lowers counters to cloned native pointers and lifts pointers into new LoroCounter wrappers.
/// </summary>
class FfiConverterTypeLoroCounter: FfiConverter<LoroCounter, IntPtr> {
    public static FfiConverterTypeLoroCounter INSTANCE = new FfiConverterTypeLoroCounter();

    /// <summary>
    /// Goes through CallWithPointer, so a disposed counter throws ObjectDisposedException instead
    /// of lowering, and the returned pointer is a fresh clone.
    /// </summary>
    public override IntPtr Lower(LoroCounter value) {
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override LoroCounter Lift(IntPtr value) {
        return new LoroCounter(value);
    }

    public override LoroCounter Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    /// <summary>
    /// Matches the 8-byte long that Write emits and Read consumes.
    /// </summary>
    public override int AllocationSize(LoroCounter value) {
        return 8;
    }

    public override void Write(LoroCounter value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}

}
