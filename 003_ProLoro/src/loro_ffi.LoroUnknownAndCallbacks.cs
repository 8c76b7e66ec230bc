/*
 * Wraps native Loro objects held behind opaque pointers and connects C# callback objects to native
 * code. Each wrapper class keeps a pointer plus an atomic call counter, clones the pointer for
 * every native call and frees the native object only after it has been destroyed and no call is
 * still running. Converters turn wrappers into pointers (Lower), turn pointers back into wrappers
 * (Lift), and write or read them in a stream as 64-bit values. For OnPop and OnPush, C#
 * implementations are stored in a concurrent handle map, and native code gets the handle. It calls
 * back through a vtable of function pointers that reaches native code only through Register, and
 * it releases the handle through the vtable's free entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.ExceptionServices;

namespace Pro.Loro {
internal class FfiConverterTypeLoroTree: FfiConverter<LoroTree, IntPtr> {
    public static FfiConverterTypeLoroTree INSTANCE = new FfiConverterTypeLoroTree();

    /// <summary>
    /// Returns whatever pointer LoroTree's CallWithPointer passes to the lambda, unchanged; this
    /// converter does not release it.
    /// </summary>
    public override IntPtr Lower(LoroTree value) {
        return value.CallWithPointer<IntPtr>(thisPtr => thisPtr);
    }

    
    /// <summary>
    /// Wraps the incoming pointer directly without cloning it, so the new LoroTree takes over that
    /// reference.
    /// </summary>
    public override LoroTree Lift(IntPtr value) {
        return new LoroTree(value);
    }

    /// <summary>
    /// Reads a 64-bit value from the stream and lifts it as a pointer; it pairs with Write below.
    /// </summary>
    public override LoroTree Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    /// <summary>
    /// A pointer is always written as a 64-bit long, so the size is 8 whatever the platform's
    /// pointer width.
    /// </summary>
    public override int AllocationSize(LoroTree value) {
        return 8;
    }

    public override void Write(LoroTree value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
public interface ILoroUnknown {
    ContainerId Id();
}

/// <summary>
/// The wrapper owns one native reference. _callCounter starts at 1 for that ownership, each
/// in-flight call adds 1, and Destroy removes the initial 1. The native object is freed by
/// whichever step brings the counter to 0.
/// </summary>
public class LoroUnknown: ILoroUnknown, IDisposable {
    protected IntPtr pointer;
    /// <summary>
    /// Set from 0 to 1 once, so Destroy subtracts the ownership count only once when Dispose, the
    /// finalizer or other callers all reach it.
    /// </summary>
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public LoroUnknown(IntPtr pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Releases the native reference if Dispose was never called.
    /// </summary>
    ~LoroUnknown() {
        Destroy();
    }

    /// <summary>
    /// Reached only when the counter drops to 0, from Destroy or DecrementCallCounter.
    /// </summary>
    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
_UniFFILib.uniffi_loro_ffi_fn_free_lorounknown(pointer, ref status);
});
    }

    /// <summary>
    /// Asks the native side for a second reference to the same object, so the callee gets its own
    /// pointer rather than the one this wrapper owns.
    /// </summary>
    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
    return _UniFFILib.uniffi_loro_ffi_fn_clone_lorounknown(pointer, ref status);
});
    }

    /// <summary>
    /// Example: with no call running the counter goes from 1 to 0 and the object is freed here. If
    /// one call is running it goes from 2 to 1, and that call's DecrementCallCounter frees the
    /// object when it finishes.
    /// </summary>
    public void Destroy() {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    
    /// <summary>
    /// Destroy has already released the reference, so the finalizer is suppressed; a later
    /// finalizer would be a no-op anyway because of _wasDestroyed.
    /// </summary>
    public void Dispose() {
        Destroy();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Uses a compare-and-swap loop so that the counter is never raised from 0. Once it reaches 0
    /// the native object has been freed, and reviving the count would hand out a dead pointer. If
    /// another thread changes the counter between the read and the swap, the loop reads it again
    /// and retries.
    /// </summary>
    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException(String.Format("'{0}' object has already been destroyed", GetType().Name));
            }
            // Stops before oldCount + 1 would wrap to a negative number.
            if (oldCount == long.MaxValue) {
                throw new OverflowException(String.Format("'{0}' call counter would overflow", GetType().Name));
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The counter is raised before cloning, so the owned pointer cannot be freed while
    /// CloneRustArcPtr uses it. The finally block lowers the counter again even if the clone or the
    /// action throws.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
                action(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }
    }

    /// <summary>
    /// Works like the Action overload but returns the result of func. The cloned pointer goes to
    /// func and is not released here.
    /// </summary>
    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
                return func(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }

    }
    
    /// <summary>
    /// Calls the native id method with a cloned pointer and lifts the returned buffer into a
    /// ContainerId.
    /// </summary>
    public ContainerId Id() {
            return this.CallWithPointer(thisPtr => {
                return FfiConverterTypeContainerID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        _UniFFILib.uniffi_loro_ffi_fn_method_lorounknown_id(
            thisPtr, ref _status)
        ));
});
    }
    
}

/// <summary>
/// Passes LoroUnknown values as single native pointers.
/// </summary>
class FfiConverterTypeLoroUnknown: FfiConverter<LoroUnknown, IntPtr> {
    public static FfiConverterTypeLoroUnknown INSTANCE = new FfiConverterTypeLoroUnknown();

    /// <summary>
    /// The clone made in CallWithPointer is returned rather than released, so that reference
    /// belongs to whoever receives the lowered value.
    /// </summary>
    public override IntPtr Lower(LoroUnknown value) {
        return value.CallWithPointer<IntPtr>(thisPtr => thisPtr);
    }

    
    /// <summary>
    /// Takes over the incoming reference without cloning it; disposing the result frees it.
    /// </summary>
    public override LoroUnknown Lift(IntPtr value) {
        return new LoroUnknown(value);
    }

    public override LoroUnknown Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    /// <summary>
    /// A pointer is always written as 8 bytes.
    /// </summary>
    public override int AllocationSize(LoroUnknown value) {
        return 8;
    }

    public override void Write(LoroUnknown value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Can be implemented in C#, or backed by a native object through LoroValueLikeImpl.
/// </summary>
public interface LoroValueLike {
    LoroValue AsLoroValue();
}

/// <summary>
/// Wraps a native LoroValueLike and uses the same counter-based lifetime as LoroUnknown.
/// </summary>
public class LoroValueLikeImpl: LoroValueLike, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public LoroValueLikeImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~LoroValueLikeImpl() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
_UniFFILib.uniffi_loro_ffi_fn_free_lorovaluelike(pointer, ref status);
});
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
    return _UniFFILib.uniffi_loro_ffi_fn_clone_lorovaluelike(pointer, ref status);
});
    }

    /// <summary>
    /// Frees the native object only on the first call and only if no CallWithPointer is still
    /// running.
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
    /// Refuses to start a call once the counter is 0 and retries when another thread changes the
    /// counter at the same time.
    /// </summary>
    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException(String.Format("'{0}' object has already been destroyed", GetType().Name));
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException(String.Format("'{0}' call counter would overflow", GetType().Name));
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Keeps the counter raised for the whole action, so a Destroy call from another thread cannot
    /// free the pointer mid-call.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
                action(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
                return func(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }

    }
    
    /// <summary>
    /// Asks the native object for its value and lifts the returned buffer into a LoroValue.
    /// </summary>
    public LoroValue AsLoroValue() {
            return this.CallWithPointer(thisPtr => {
                return FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        _UniFFILib.uniffi_loro_ffi_fn_method_lorovaluelike_as_loro_value(
            thisPtr, ref _status)
        ));
});
    }
    
}

/// <summary>
/// Lowering and lifting are not mirror images here. Lower stores the C# object and passes a handle.
/// Lift always builds a LoroValueLikeImpl around a native pointer, so a value that comes back is
/// never the original C# object.
/// </summary>
class FfiConverterTypeLoroValueLike: FfiConverter<LoroValueLike, IntPtr> {
    public static FfiConverterTypeLoroValueLike INSTANCE = new FfiConverterTypeLoroValueLike();

    
    /// <summary>
    /// Holds the C# objects whose handles have been passed to native code; the map keeps them
    /// reachable while native code may still refer to them.
    /// </summary>
    internal ConcurrentHandleMap<LoroValueLike> handleMap = new ConcurrentHandleMap<LoroValueLike>();

    public override IntPtr Lower(LoroValueLike value) {
        // The handle from the map is carried through long into an IntPtr, so it goes through the
        // same pointer-sized slot as a native pointer.
        return (IntPtr)(long)handleMap.Insert(value);
    }

    
    public override LoroValueLike Lift(IntPtr value) {
        // Treats the value as a native pointer and wraps it, taking over that reference.
        return new LoroValueLikeImpl(value);
    }

    public override LoroValueLike Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(LoroValueLike value) {
        return 8;
    }

    /// <summary>
    /// Writes the handle or pointer that Lower produces as one 64-bit value.
    /// </summary>
    public override void Write(LoroValueLike value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Implemented by C# code that native code invokes through UniffiCallbackInterfaceOnPop, or by a
/// native object wrapped in OnPopImpl.
/// </summary>
public interface OnPop {
    void OnPop(UndoOrRedo undoOrRedo, CounterSpan span, UndoItemMeta undoMeta);
}

/// <summary>
/// Wraps a native OnPop and uses the same counter-based lifetime as the other wrappers here.
/// </summary>
public class OnPopImpl: OnPop, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public OnPopImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~OnPopImpl() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
_UniFFILib.uniffi_loro_ffi_fn_free_onpop(pointer, ref status);
});
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
    return _UniFFILib.uniffi_loro_ffi_fn_clone_onpop(pointer, ref status);
});
    }

    /// <summary>
    /// Both Dispose and the finalizer end here; the flag stops the ownership count from being
    /// subtracted twice.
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
    /// A call on a wrapper whose counter has reached 0 fails with ObjectDisposedException instead
    /// of using a freed pointer.
    /// </summary>
    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException(String.Format("'{0}' object has already been destroyed", GetType().Name));
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException(String.Format("'{0}' call counter would overflow", GetType().Name));
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The counter stays raised until the action returns or throws.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
                action(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
                return func(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }

    }
    
    /// <summary>
    /// Lowers the three arguments through their converters and calls the native method with a
    /// cloned pointer; nothing is returned.
    /// </summary>
    public void OnPop(UndoOrRedo @undoOrRedo, CounterSpan @span, UndoItemMeta @undoMeta) {
            CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        _UniFFILib.uniffi_loro_ffi_fn_method_onpop_on_pop(
            thisPtr, FfiConverterTypeUndoOrRedo.INSTANCE.Lower(undoOrRedo), FfiConverterTypeCounterSpan.INSTANCE.Lower(span), FfiConverterTypeUndoItemMeta.INSTANCE.Lower(undoMeta), ref _status)
        );
});
    }
    
}
/// <summary>
/// Receives native calls aimed at C# OnPop objects. The delegates sit in static fields so the
/// garbage collector never collects them while native code holds their function pointers.
/// </summary>
internal class UniffiCallbackInterfaceOnPop {
    static _UniFFILib.UniffiCallbackInterfaceOnPopMethod0 _m0 = OnPop;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    /// <summary>
    /// Holds the function pointers for the call entry and the free entry; native code gets this
    /// table through Register.
    /// </summary>
    public static _UniFFILib.UniffiVTableCallbackInterfaceOnPop _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceOnPop {
        onPop = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    /// <summary>
    /// Native code passes the handle from FfiConverterTypeOnPop.Lower, plus each argument as a
    /// serialized buffer.
    /// </summary>
    static void OnPop(
        ulong uniffiHandle,
        RustBuffer undoOrRedo,
        RustBuffer span,
        RustBuffer undoMeta,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    ) {
        // Finds the C# object stored under the handle by FfiConverterTypeOnPop.Lower.
        var uniffiHandleSuccessfully = FfiConverterTypeOnPop.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj);
        if (!uniffiHandleSuccessfully) {
            // A handle that is not in the map has never been lowered or has already been freed.
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        // Lifts each buffer into its C# type before calling the user's implementation.
        uniffiObj.OnPop(FfiConverterTypeUndoOrRedo.INSTANCE.Lift(undoOrRedo), FfiConverterTypeCounterSpan.INSTANCE.Lift(span), FfiConverterTypeUndoItemMeta.INSTANCE.Lift(undoMeta));
    }
    
    /// <summary>
    /// Called by native code once it no longer holds the handle; removing the entry lets the C#
    /// object be collected.
    /// </summary>
    static void UniffiFree(ulong handle) {
        FfiConverterTypeOnPop.INSTANCE.handleMap.Remove(handle);
    }

    /// <summary>
    /// Hands the vtable to the native library by reference.
    /// </summary>
    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_onpop(ref _vtable);
    }
}
    /// <summary>
    /// Lowers C# OnPop objects to handles and lifts native pointers into OnPopImpl wrappers.
    /// </summary>
    class FfiConverterTypeOnPop: FfiConverter<OnPop, IntPtr> {
    public static FfiConverterTypeOnPop INSTANCE = new FfiConverterTypeOnPop();

    
    /// <summary>
    /// This is the map that the static OnPop callback reads from and UniffiFree removes from.
    /// </summary>
    internal ConcurrentHandleMap<OnPop> handleMap = new ConcurrentHandleMap<OnPop>();

    public override IntPtr Lower(OnPop value) {
        // Every lowered C# OnPop goes into the map, and its handle is what native code passes back
        // as uniffiHandle.
        return (IntPtr)(long)handleMap.Insert(value);
    }

    
    /// <summary>
    /// Treats the value as a native pointer, so the result is always an OnPopImpl.
    /// </summary>
    public override OnPop Lift(IntPtr value) {
        return new OnPopImpl(value);
    }

    public override OnPop Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(OnPop value) {
        return 8;
    }

    public override void Write(OnPop value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Unlike OnPop, it returns metadata, and the diff event may be null.
/// </summary>
public interface OnPush {
    UndoItemMeta OnPush(UndoOrRedo undoOrRedo, CounterSpan span, DiffEvent? diffEvent);
}

/// <summary>
/// Wraps a native OnPush and uses the same counter-based lifetime as the other wrappers here.
/// </summary>
public class OnPushImpl: OnPush, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public OnPushImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~OnPushImpl() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
_UniFFILib.uniffi_loro_ffi_fn_free_onpush(pointer, ref status);
});
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
    return _UniFFILib.uniffi_loro_ffi_fn_clone_onpush(pointer, ref status);
});
    }

    /// <summary>
    /// The native object is freed here only if no CallWithPointer is running; otherwise the last
    /// call to finish frees it.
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
    /// If another thread changes the counter between the read and the swap, the swap fails and the
    /// loop reads it again.
    /// </summary>
    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException(String.Format("'{0}' object has already been destroyed", GetType().Name));
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException(String.Format("'{0}' call counter would overflow", GetType().Name));
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The finally block keeps the counter balanced even when the action throws.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
                action(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
                return func(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }

    }
    
    /// <summary>
    /// A null diffEvent is encoded by the optional converter. The UndoItemMeta buffer returned by
    /// the native side is lifted as the result.
    /// </summary>
    public UndoItemMeta OnPush(UndoOrRedo @undoOrRedo, CounterSpan @span, DiffEvent? @diffEvent) {
            return this.CallWithPointer(thisPtr => {
                return FfiConverterTypeUndoItemMeta.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        _UniFFILib.uniffi_loro_ffi_fn_method_onpush_on_push(
            thisPtr, FfiConverterTypeUndoOrRedo.INSTANCE.Lower(undoOrRedo), FfiConverterTypeCounterSpan.INSTANCE.Lower(span), FfiConverterOptionalTypeDiffEvent.INSTANCE.Lower(diffEvent), ref _status)
        ));
});
    }
    
}
/// <summary>
/// Receives native calls aimed at C# OnPush objects; the static delegate fields keep the function
/// pointers valid.
/// </summary>
internal class UniffiCallbackInterfaceOnPush {
    static _UniFFILib.UniffiCallbackInterfaceOnPushMethod0 _m0 = OnPush;
    static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free = UniffiFree;
    public static _UniFFILib.UniffiVTableCallbackInterfaceOnPush _vtable = new _UniFFILib.UniffiVTableCallbackInterfaceOnPush {
        onPush = Marshal.GetFunctionPointerForDelegate(_m0),
        uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free),
    };

    /// <summary>
    /// The result goes back to native code through uniffiOutReturn rather than as a return value.
    /// </summary>
    static void OnPush(
        ulong uniffiHandle,
        RustBuffer undoOrRedo,
        RustBuffer span,
        RustBuffer diffEvent,
        ref RustBuffer uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    ) {
        // Looks up the C# object that FfiConverterTypeOnPush.Lower stored under this handle.
        var uniffiHandleSuccessfully = FfiConverterTypeOnPush.INSTANCE.handleMap.TryGet(uniffiHandle, out var uniffiObj);
        if (!uniffiHandleSuccessfully) {
            throw new InternalException(String.Format("No callback in handlemap '{0}'", uniffiHandle));
        }
        // The optional converter lifts the diffEvent buffer, so the implementation may receive
        // null.
        var result = uniffiObj.OnPush(FfiConverterTypeUndoOrRedo.INSTANCE.Lift(undoOrRedo), FfiConverterTypeCounterSpan.INSTANCE.Lift(span), FfiConverterOptionalTypeDiffEvent.INSTANCE.Lift(diffEvent));
        // Serializes the returned metadata into the buffer that native code reads after the call.
        uniffiOutReturn = FfiConverterTypeUndoItemMeta.INSTANCE.Lower(result);
    }
    
    /// <summary>
    /// Native code releases the handle here; after this, a call with the same handle fails the
    /// TryGet above.
    /// </summary>
    static void UniffiFree(ulong handle) {
        FfiConverterTypeOnPush.INSTANCE.handleMap.Remove(handle);
    }

    /// <summary>
    /// Hands the OnPush vtable to the native library by reference.
    /// </summary>
    public static void Register() {
        _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_onpush(ref _vtable);
    }
}
    class FfiConverterTypeOnPush: FfiConverter<OnPush, IntPtr> {
    public static FfiConverterTypeOnPush INSTANCE = new FfiConverterTypeOnPush();

    
    /// <summary>
    /// Shared with UniffiCallbackInterfaceOnPush, which reads and removes entries by handle.
    /// </summary>
    internal ConcurrentHandleMap<OnPush> handleMap = new ConcurrentHandleMap<OnPush>();

    public override IntPtr Lower(OnPush value) {
        return (IntPtr)(long)handleMap.Insert(value);
    }

    
    /// <summary>
    /// Always wraps the value as a native OnPush pointer.
    /// </summary>
    public override OnPush Lift(IntPtr value) {
        return new OnPushImpl(value);
    }

    public override OnPush Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(OnPush value) {
        return 8;
    }

    public override void Write(OnPush value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Receives a PreCommitCallbackPayload and returns nothing.
/// </summary>
public interface PreCommitCallback {
    void OnPreCommit(PreCommitCallbackPayload @payload);
}

/// <summary>
/// Wraps a native PreCommitCallback and uses the same counter-based lifetime as the other wrappers
/// here.
/// </summary>
public class PreCommitCallbackImpl: PreCommitCallback, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public PreCommitCallbackImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~PreCommitCallbackImpl() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
_UniFFILib.uniffi_loro_ffi_fn_free_precommitcallback(pointer, ref status);
});
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
    return _UniFFILib.uniffi_loro_ffi_fn_clone_precommitcallback(pointer, ref status);
});
    }

    /// <summary>
    /// Frees the native object right away only if no call is running; otherwise the last
    /// DecrementCallCounter frees it.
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
    /// Fails with ObjectDisposedException once the counter has reached 0, and with
    /// OverflowException at long.MaxValue.
    /// </summary>
    private void IncrementCallCounter() {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            if (oldCount == 0) {
                throw new ObjectDisposedException(String.Format("'{0}' object has already been destroyed", GetType().Name));
            }
            if (oldCount == long.MaxValue) {
                throw new OverflowException(String.Format("'{0}' call counter would overflow", GetType().Name));
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Raises the counter before cloning and lowers it in finally, so the owned pointer stays valid
    /// for the whole action.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
                action(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
                return func(
                    CloneRustArcPtr()
                    );
        } finally {
            DecrementCallCounter();
        }

    }
    
    /// <summary>
    /// Lowers the payload and calls the native method with a cloned pointer.
    /// </summary>
    public void OnPreCommit(PreCommitCallbackPayload @payload) {
            CallWithPointer(thisPtr => {
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        _UniFFILib.uniffi_loro_ffi_fn_method_precommitcallback_on_pre_commit(
            thisPtr, FfiConverterTypePreCommitCallbackPayload.INSTANCE.Lower(payload), ref _status)
        );
});
    }
    
}
}
