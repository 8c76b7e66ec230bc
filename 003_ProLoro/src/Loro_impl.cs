/*
 * Wraps two native objects, an undo manager and an unsubscriber, as disposable C# classes whose
 * methods forward to native functions through a stored pointer. Each wrapper keeps a call counter
 * that starts at 1 for the owner. Every forwarding method raises the counter while it runs and
 * hands the native function a fresh clone of the pointer. Destroy drops the owner's count once,
 * and whichever step brings the counter to zero frees the native object, so a Destroy that races a
 * running call waits for that call to end before freeing. The converter classes move these objects
 * across the boundary as 8-byte values, either as cloned pointers or as handle-map keys.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Threading;

namespace Pro.Loro;


/// <summary>
/// Each public method reaches the native undo manager through CallWithPointer, which takes a
/// counted, cloned pointer. Dispose or the finalizer releases the owner's count.
/// </summary>
public class UndoManager: IUndoManager, IDisposable
{
    /// <summary>
    /// Pointer owned by this wrapper. In the shown code it goes only to the clone and free calls,
    /// while forwarded methods receive clones.
    /// </summary>
    protected IntPtr pointer;
    
    /// <summary>
    /// Stays 0 until Destroy first runs, then becomes 1, so the owner's count is released once even
    /// if both Dispose and the finalizer call Destroy.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// Starts at 1 for the owner's reference, and each running CallWithPointer adds one. Reaching 0
    /// frees the native object, and IncrementCallCounter refuses to raise it from 0.
    /// </summary>
    private long _callCounter = 1;

    public UndoManager(IntPtr pointer)
    {
        this.pointer = pointer;
    }

    ~UndoManager()
    {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall(_status =>
        _UniFFILib.uniffi_loro_ffi_fn_free_undomanager(pointer, _status)
        );
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall(_status =>
        _UniFFILib.uniffi_loro_ffi_fn_clone_undomanager(pointer, _status)
        );
    }

    public void Destroy()
    {
        // The flag turns repeated Destroy calls into no-ops. Without it, a second call would take
        // away a count held by a running call and free the object under it.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // Example: the counter is 2 while a call runs. Destroy drops it to 1 and does not
            // free, then the call's finally drops it to 0 and frees.
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose()
    {
        Destroy();
        // The owner's count is already released, so the finalizer would have nothing left to do.
        GC.SuppressFinalize(this);
    }

    private void IncrementCallCounter() {
        long initialValue;
        long newValue;
        do
        {
            // Compare-and-swap loop: read the value, reject 0 (already freed) and long.MaxValue
            // (would wrap), then retry if another thread changed the counter between the read and
            // the swap.
            initialValue = Interlocked.Read(ref _callCounter);
            if (initialValue == 0L) {
                throw new ObjectDisposedException(string.Format("'{0}' object has already been destroyed", this.GetType().Name));
            } else if (initialValue == long.MaxValue) {
                throw new OverflowException(string.Format("'{0}' call counter would overflow", this.GetType().Name));
            }
            newValue = initialValue + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newValue, initialValue) != initialValue);
    }

    /// <summary>
    /// Releases a count taken by IncrementCallCounter. If Destroy has already run, the call that
    /// reaches 0 here frees the native object.
    /// </summary>
    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0L) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Keeps the object alive while the action runs and passes it a clone rather than the stored
    /// pointer. If IncrementCallCounter throws, nothing was taken, so it sits outside the try; the
    /// finally releases the count even when the clone or the action throws.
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
    /// Same as the Action overload, but returns the function's result, computed before the finally
    /// releases the count.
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
    public void AddExcludeOriginPrefix(string prefix) {
        CallWithPointer((thisPtr) => {
            // The prefix is lowered by the string converter before the native call, and no error
            // type is mapped for this call.
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_add_exclude_origin_prefix(
                thisPtr, 
                
        FfiConverterString.INSTANCE.Lower(prefix), _status)
);
        });
    }
    public Boolean CanRedo() {
        return
            CallWithPointer((thisPtr) => {
                // The native result is lifted to a C# bool, and no error type is mapped here.
                return FfiConverterBoolean.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_can_redo(
                        thisPtr, _status)
                )
                );
            });
    }
    public Boolean CanUndo() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterBoolean.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_can_undo(
                        thisPtr, _status)
                )
                );
            });
    }
    public void GroupEnd() {
        CallWithPointer((thisPtr) => {
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_group_end(
                thisPtr, _status)
);
        });
    }
    public void GroupStart() {
        CallWithPointer((thisPtr) => {
            // Unlike GroupEnd, this call maps native failures through the LoroError converter.
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (_status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_group_start(
                thisPtr, _status)
);
        });
    }
    public UInt64 Peer() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterUInt64.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_peer(
                        thisPtr, _status)
                )
                );
            });
    }
    public void RecordNewCheckpoint() {
        CallWithPointer((thisPtr) => {
            // Native failures are mapped through the LoroError converter, as in GroupStart, Redo
            // and Undo.
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (_status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_record_new_checkpoint(
                thisPtr, _status)
);
        });
    }
    public Boolean Redo() {
        return
            CallWithPointer((thisPtr) => {
                // Returns the lifted boolean result, and failures go through the LoroError
                // converter.
                return FfiConverterBoolean.INSTANCE.Lift(
                        _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (_status) =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_redo(
                        thisPtr, _status)
                )
                );
            });
    }
    public UInt32 RedoCount() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterUInt32.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_redo_count(
                        thisPtr, _status)
                )
                );
            });
    }
    public void SetMaxUndoSteps(UInt32 @size) {
        CallWithPointer((thisPtr) => {
            // The size is lowered as an unsigned 32-bit value.
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_set_max_undo_steps(
                thisPtr, 
                
        FfiConverterUInt32.INSTANCE.Lower(@size), _status)
);
        });
    }
    public void SetMergeInterval(Int64 @interval) {
        CallWithPointer((thisPtr) => {
            // The interval is lowered as a signed 64-bit value.
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_set_merge_interval(
                thisPtr, 
                
        FfiConverterInt64.INSTANCE.Lower(@interval), _status)
);
        });
    }
    public void SetOnPop(OnPop? @onPop) {
        CallWithPointer((thisPtr) => {
            // A null callback is accepted and lowered through the optional converter, as in
            // SetOnPush.
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_set_on_pop(
                thisPtr, 
                
        FfiConverterOptionalTypeOnPop.INSTANCE.Lower(@onPop), _status)
);
        });
    }
    public void SetOnPush(OnPush? @onPush) {
        CallWithPointer((thisPtr) => {
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_set_on_push(
                thisPtr, 
                
        FfiConverterOptionalTypeOnPush.INSTANCE.Lower(@onPush), _status)
);
        });
    }
    public UndoItemMeta? TopRedoMeta() {
        return
            CallWithPointer((thisPtr) => {
                // Null comes back when the optional converter lifts an empty value, and the same
                // holds for the other Top methods.
                return FfiConverterOptionalTypeUndoItemMeta.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_top_redo_meta(
                        thisPtr, _status)
                )
                );
            });
    }
    public LoroValue? TopRedoValue() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterOptionalTypeLoroValue.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_top_redo_value(
                        thisPtr, _status)
                )
                );
            });
    }
    public UndoItemMeta? TopUndoMeta() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterOptionalTypeUndoItemMeta.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_top_undo_meta(
                        thisPtr, _status)
                )
                );
            });
    }
    public LoroValue? TopUndoValue() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterOptionalTypeLoroValue.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_top_undo_value(
                        thisPtr, _status)
                )
                );
            });
    }
    public Boolean Undo() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterBoolean.INSTANCE.Lift(
                        _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (_status) =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_undo(
                        thisPtr, _status)
                )
                );
            });
    }
    public UInt32 UndoCount() {
        return
            CallWithPointer((thisPtr) => {
                return FfiConverterUInt32.INSTANCE.Lift(
                        _UniffiHelpers.RustCall(_status =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_undomanager_undo_count(
                        thisPtr, _status)
                )
                );
            });
    }
}
/// <summary>
/// Converts UndoManager to and from the 8-byte pointer form used across the native boundary.
/// </summary>
internal class FfiConverterTypeUndoManager: FfiConverter<UndoManager, IntPtr> {
    public static FfiConverterTypeUndoManager INSTANCE = new FfiConverterTypeUndoManager();

    public override IntPtr Lower(UndoManager value) {
        // Hands out a cloned pointer taken under the call counter, so the stored pointer stays
        // with this wrapper; the lambda simply returns the clone it receives.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override UndoManager Lift(IntPtr value) {
        // Wraps the incoming pointer in a new wrapper that owns it with a counter of 1.
        return new UndoManager(value);
    }

    public override UndoManager Read(BigEndianStream stream) {
        // Reads one big-endian long and treats it as a pointer.
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(UndoManager value) {
        // Matches the single long written by Write.
        return 8;
    }

    public override void Write(UndoManager value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value));
    }
}





/// <summary>
/// Uses the same lifetime scheme as UndoManager: the counter starts at 1, Destroy releases it once,
/// and each forwarding call holds a count for its duration.
/// </summary>
public class UnsubscriberImpl: Unsubscriber, IDisposable
{
    protected IntPtr pointer;
    
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    public UnsubscriberImpl(IntPtr pointer)
    {
        this.pointer = pointer;
    }

    ~UnsubscriberImpl()
    {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall(_status =>
        _UniFFILib.uniffi_loro_ffi_fn_free_unsubscriber(pointer, _status)
        );
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall(_status =>
        _UniFFILib.uniffi_loro_ffi_fn_clone_unsubscriber(pointer, _status)
        );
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
        long initialValue;
        long newValue;
        do
        {
            initialValue = Interlocked.Read(ref _callCounter);
            if (initialValue == 0L) {
                throw new ObjectDisposedException(string.Format("'{0}' object has already been destroyed", this.GetType().Name));
            } else if (initialValue == long.MaxValue) {
                throw new OverflowException(string.Format("'{0}' call counter would overflow", this.GetType().Name));
            }
            newValue = initialValue + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newValue, initialValue) != initialValue);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0L) {
            FreeRustArcPtr();
        }
    }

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



    public void OnUnsubscribe() {
        // Forwards to the native unsubscriber with a cloned pointer, and no error type is mapped.
        CallWithPointer((thisPtr) => {
            _UniffiHelpers.RustCall(_status =>
            _UniFFILib.uniffi_loro_ffi_fn_method_unsubscriber_on_unsubscribe(
                thisPtr, _status)
);
        });
    }
}
/// <summary>
/// Lower and Lift use different forms. Lower stores the C# object in the handle map and passes its
/// key, while Lift treats the incoming value as a native pointer and wraps it in UnsubscriberImpl.
/// </summary>
internal class FfiConverterTypeUnsubscriber: FfiConverter<Unsubscriber, IntPtr> {
    public static FfiConverterTypeUnsubscriber INSTANCE = new FfiConverterTypeUnsubscriber();

    /// <summary>
    /// Holds lowered Unsubscriber objects under the keys that are passed to native code.
    /// </summary>
    public ConcurrentHandleMap<Unsubscriber> handleMap = new ConcurrentHandleMap<Unsubscriber>();

    public override IntPtr Lower(Unsubscriber value) {
        // The key returned by Insert is widened to long and then cast to IntPtr, so Write emits it
        // as one 8-byte long.
        return (IntPtr)(long)handleMap.Insert(value);
    }

    public override Unsubscriber Lift(IntPtr value) {
        return new UnsubscriberImpl(value);
    }

    public override Unsubscriber Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(Unsubscriber value) {
        return 8;
    }

    public override void Write(Unsubscriber value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value));
    }
}
