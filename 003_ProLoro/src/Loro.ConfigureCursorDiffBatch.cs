/*
 * Wraps four native objects (a configuration, a container-id-like value, a cursor and a diff
 * batch) as disposable C# classes, each paired with a converter that moves it across the native
 * boundary as one 64-bit value. Each wrapper holds a native pointer and a call counter that starts
 * at 1 for the wrapper's own reference. Each native-backed instance method raises the counter,
 * runs the native call on a freshly cloned pointer, then lowers the counter. Destroy drops the
 * wrapper's own reference once, and whichever decrement reaches zero frees the native object, so
 * disposing during a call defers the free until that call returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

#pragma warning disable 8625

namespace Pro.Loro
{
/// <summary>
/// Holds a native configuration; the merge-interval, timestamp and text-style accessors each run
/// through CallWithPointer, and Fork wraps whatever pointer the native fork call returns.
/// </summary>
public class Configure : IConfigure, IDisposable {
    /// <summary>
    /// Native handle received at construction; within this class it is read only by the clone and
    /// free calls, so methods hand out clones rather than this value.
    /// </summary>
    protected IntPtr pointer;
    /// <summary>
    /// 0 until Destroy first runs, then 1; the compare-exchange in Destroy lets only one caller
    /// (finalizer or Dispose) drop the wrapper's own count.
    /// </summary>
    private int _wasDestroyed;
    /// <summary>
    /// Starts at 1 for the wrapper itself and rises by one per call in progress; reaching 0 means
    /// the native object has been freed and later calls throw.
    /// </summary>
    private long _callCounter = 1;

    /// <summary>
    /// Does not clone the pointer, so the initial count of 1 stands for this pointer, and the
    /// wrapper frees it once the count reaches zero; Lift and Fork create wrappers this way.
    /// </summary>
    public Configure(IntPtr pointer)
    {
        this.pointer = pointer;
    }

    /// <summary>
    /// Finalizer path for wrappers that were never disposed; Destroy's flag makes it do nothing if
    /// Dispose already ran.
    /// </summary>
    ~Configure()
    {
        Destroy();
    }

    /// <summary>
    /// Called only from a decrement that takes the counter to zero, and increments refuse to start
    /// from zero, so this runs at most once per wrapper.
    /// </summary>
    protected void FreeRustArcPtr()
    {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_configure(pointer, ref status);
        });
    }

    /// <summary>
    /// Returns a new native pointer to the same object; CallWithPointer passes this clone, not the
    /// stored pointer, into each native method.
    /// </summary>
    protected IntPtr CloneRustArcPtr()
    {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_configure(pointer, ref status);
        });
    }

    // No primary constructor declared.
    // Constructors for protocol interfaces are in their concrete implementations.

    public void Destroy()
    {
        // Only the first Destroy gets past this check; without it, calling Dispose twice during an
        // active call would take the count 2→1→0 and free the object while the call still used it.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
        {
            // Worked case: with no call active the count goes 1→0 and the object is freed now;
            // with one call active it goes 2→1, and that call's own decrement frees it later.
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose()
    {
        Destroy();
        // The finalizer is skipped because the wrapper's own reference has already been dropped.
        GC.SuppressFinalize(this);
    }



    /// <summary>
    /// Adds a reference before a native call with a compare-exchange loop, retrying whenever
    /// another thread changed the count between the read and the swap.
    /// </summary>
    private void IncrementCallCounter()
    {
        long oldCount;
        do {
            oldCount = Interlocked.Read(ref _callCounter);
            
            // A count of 0 means the free has already happened, so the call fails here instead of
            // using a released pointer.
            if (oldCount == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            // Stops the count from wrapping past long.MaxValue into a negative number.
            if (oldCount == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref _callCounter, oldCount + 1, oldCount) != oldCount);
    }

    /// <summary>
    /// Pairs with IncrementCallCounter; if Destroy ran during the call, this decrement is the one
    /// that reaches zero and frees.
    /// </summary>
    private void DecrementCallCounter()
    {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Brackets a native call: count up, give the action a cloned pointer, and count down in
    /// finally so that an exception from the clone or the action still releases the reference.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action)
    {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    /// <summary>
    /// Same bracket, returning the function's result; the count is already back down when the
    /// caller receives it.
    /// </summary>
    internal T CallWithPointer<T>(Func<IntPtr, T> func)
    {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    /// <summary>
    /// The result owns the pointer returned by the native fork, so its lifetime is separate from
    /// this wrapper's.
    /// </summary>
    public Configure Fork() {
        return CallWithPointer(thisPtr =>
            FfiConverterTypeConfigure.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_configure_fork(thisPtr, ref _status
            ))));
    }

    /// <summary>
    /// The native 64-bit result is lifted by FfiConverterInt64, the converter SetMergeInterval uses
    /// to lower its argument.
    /// </summary>
    public long MergeInterval() {
        return CallWithPointer(thisPtr =>
            FfiConverterInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_configure_merge_interval(thisPtr, ref _status
            ))));
    }

    public bool RecordTimestamp() {
        return CallWithPointer(thisPtr =>
            FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_configure_record_timestamp(thisPtr, ref _status
            ))));
    }

    public void SetMergeInterval(long interval) {
        CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_configure_set_merge_interval(thisPtr, FfiConverterInt64.INSTANCE.Lower(interval),
            ref _status)
        ));
    }

    public void SetRecordTimestamp(bool @record) {
        CallWithPointer(thisPtr =>
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_configure_set_record_timestamp(thisPtr, FfiConverterBoolean.INSTANCE.Lower(@record),
            ref _status)
        ));
    }

    /// <summary>
    /// The native result is lifted into a StyleConfigMap by FfiConverterTypeStyleConfigMap.
    /// </summary>
    public StyleConfigMap TextStyleConfig() {
        return CallWithPointer(thisPtr =>
            FfiConverterTypeStyleConfigMap.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_configure_text_style_config(thisPtr, ref _status
            ))));
    }
}

/// <summary>
/// Moves Configure across the boundary as one pointer-sized value, both as a call argument and in
/// serialized form.
/// </summary>
class FfiConverterTypeConfigure: FfiConverter<Configure, IntPtr> {
    public static FfiConverterTypeConfigure INSTANCE = new FfiConverterTypeConfigure();

    public override IntPtr Lower(Configure value)
    {
        // Lowering yields a fresh clone from CallWithPointer rather than the stored pointer, and
        // the counter is back to its earlier value once this returns.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override Configure Lift(IntPtr value)
    {
        return new Configure(value);
    }

    /// <summary>
    /// Reads one long, the form Write produces, and wraps it in a new Configure that will free that
    /// pointer.
    /// </summary>
    public override Configure Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(Configure value)
    {
        // Fixed at 8 to match the single long that Write emits.
        return 8;
    }

    public override void Write(Configure value, BigEndianStream stream)
    {
        stream.WriteLong(Lower(value).ToInt64());
    }
}



/// <summary>
/// Wraps a native container-id-like object; AsContainerId asks it for a container id of the given
/// container type.
/// </summary>
public class ContainerIdLikeImpl : ContainerIdLike, IDisposable {
    /// <summary>
    /// Pointer, flag and counter behave as in Configure: the counter starts at 1, Destroy drops it
    /// once, and the last decrement frees.
    /// </summary>
    protected IntPtr pointer;
    private int _wasDestroyed;
    private long _callCounter = 1;

    public ContainerIdLikeImpl(IntPtr pointer)
    {
        this.pointer = pointer;
    }

    ~ContainerIdLikeImpl()
    {
        Destroy();
    }

    protected void FreeRustArcPtr()
    {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_containeridlike(pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr()
    {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_containeridlike(pointer, ref status);
        });
    }

    // No primary constructor declared.
    // Constructors for protocol interfaces are in their concrete implementations.

    public void Destroy()
    {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
        {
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



    private void IncrementCallCounter()
    {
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

    private void DecrementCallCounter()
    {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action)
    {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func)
    {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    /// <summary>
    /// ty is lowered inside the bracket, and the native result is lifted into a ContainerId by
    /// FfiConverterTypeContainerID.
    /// </summary>
    public ContainerId AsContainerId(ContainerType ty) {
        return CallWithPointer(thisPtr =>
            FfiConverterTypeContainerID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_containeridlike_as_container_id(thisPtr, FfiConverterTypeContainerType.INSTANCE.Lower(ty),
            ref _status)
        )));
    }
}

/// <summary>
/// Unlike the other converters here, lowering does not clone a native pointer: it stores the C#
/// value in handleMap and passes the resulting handle as the pointer value.
/// </summary>
class FfiConverterTypeContainerIdLike: FfiConverter<ContainerIdLike, IntPtr> {
    public static FfiConverterTypeContainerIdLike INSTANCE = new FfiConverterTypeContainerIdLike();

    /// <summary>
    /// Keeps lowered values reachable by handle; Lower only inserts into it.
    /// </summary>
    public ConcurrentHandleMap<ContainerIdLike> handleMap = new ConcurrentHandleMap<ContainerIdLike>();

    public override IntPtr Lower(ContainerIdLike value)
    {
        // The handle is widened to long and then cast to IntPtr, so a handle of 5 becomes the
        // pointer value 5. Any ContainerIdLike, including a ContainerIdLikeImpl, takes this path.
        return (IntPtr)(long)handleMap.Insert(value);
    }

    /// <summary>
    /// Treats the incoming value as a native pointer and wraps it in ContainerIdLikeImpl, so
    /// lifting and lowering use different representations.
    /// </summary>
    public override ContainerIdLike Lift(IntPtr value)
    {
        return new ContainerIdLikeImpl(value);
    }

    public override ContainerIdLike Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(ContainerIdLike value)
    {
        return 8;
    }

    public override void Write(ContainerIdLike value, BigEndianStream stream)
    {
        // Serializes the handle from Lower, so each Write inserts the value into handleMap again.
        stream.WriteLong(Lower(value).ToInt64());
    }
}





/// <summary>
/// Wraps a native cursor; instances come from Lift, Decode or New, and Encode turns one back into
/// bytes.
/// </summary>
public class Cursor : ICursor, IDisposable {
    /// <summary>
    /// Lifecycle fields work as in Configure.
    /// </summary>
    protected IntPtr pointer;
    private int _wasDestroyed;
    private long _callCounter = 1;

    public Cursor(IntPtr pointer)
    {
        this.pointer = pointer;
    }

    ~Cursor()
    {
        Destroy();
    }

    protected void FreeRustArcPtr()
    {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_cursor(pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr()
    {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_cursor(pointer, ref status);
        });
    }

    public void Destroy()
    {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
        {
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



    private void IncrementCallCounter()
    {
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

    private void DecrementCallCounter()
    {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action)
    {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func)
    {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }



    /// <summary>
    /// The returned bytes are lifted by FfiConverterByteArray, the same converter Decode uses to
    /// lower its input.
    /// </summary>
    public byte[] Encode() {
        return CallWithPointer(thisPtr =>
            FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_cursor_encode(thisPtr, ref _status
            ))));
    }
    /// <summary>
    /// A static factory with no existing wrapper, so there is no counter bracketing; it uses
    /// RustCallWithError with FfiConverterTypeLoroError, so a native failure is reported through
    /// that error converter. On success the new Cursor owns the returned pointer.
    /// </summary>
    public static Cursor Decode(byte[] data) {
        return new Cursor(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_constructor_cursor_decode(FfiConverterByteArray.INSTANCE.Lower(data),
            ref _status)
        ));
    }

    /// <summary>
    /// id is optional and lowered by FfiConverterOptionalTypeID, so null is passed through that
    /// converter; originPos is lowered as an unsigned 32-bit value.
    /// </summary>
    public static Cursor New(Id? id, ContainerId container, Side side, uint originPos) {
        return new Cursor(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_constructor_cursor_new(FfiConverterOptionalTypeID.INSTANCE.Lower(id), FfiConverterTypeContainerID.INSTANCE.Lower(container), FfiConverterTypeSide.INSTANCE.Lower(side), FfiConverterUInt32.INSTANCE.Lower(originPos),
            ref _status)
        ));
    }
}

/// <summary>
/// Uses the same pointer scheme as FfiConverterTypeConfigure: Lower clones, Lift creates an owning
/// wrapper, and one long is written per value.
/// </summary>
class FfiConverterTypeCursor: FfiConverter<Cursor, IntPtr> {
    public static FfiConverterTypeCursor INSTANCE = new FfiConverterTypeCursor();

    public override IntPtr Lower(Cursor value)
    {
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override Cursor Lift(IntPtr value)
    {
        return new Cursor(value);
    }

    public override Cursor Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(Cursor value)
    {
        return 8;
    }

    public override void Write(Cursor value, BigEndianStream stream)
    {
        stream.WriteLong(Lower(value).ToInt64());
    }
}



/// <summary>
/// Wraps a native batch of per-container diffs; Push adds one pair and GetDiff reads the pairs back
/// as a list.
/// </summary>
public class DiffBatch : IDiffBatch, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed;
    private long _callCounter = 1;

    public DiffBatch(IntPtr pointer)
    {
        this.pointer = pointer;
    }

    ~DiffBatch()
    {
        Destroy();
    }

    /// <summary>
    /// Creates the native batch first, then chains to the pointer constructor so that the new
    /// wrapper owns it with a count of 1.
    /// </summary>
    public DiffBatch() :
        this(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_diffbatch_new(
        ref _status)
    ))
    {}

    protected void FreeRustArcPtr()
    {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_diffbatch(pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr()
    {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_diffbatch(pointer, ref status);
        });
    }

    public void Destroy()
    {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
        {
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



    private void IncrementCallCounter()
    {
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

    private void DecrementCallCounter()
    {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action)
    {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    internal T CallWithPointer<T>(Func<IntPtr, T> func)
    {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }


    /// <summary>
    /// The native sequence is lifted by FfiConverterSequenceTypeContainerIDAndDiff into a List of
    /// ContainerIdAndDiff.
    /// </summary>
    public System.Collections.Generic.List<ContainerIdAndDiff> GetDiff() {
        return CallWithPointer(thisPtr =>
            FfiConverterSequenceTypeContainerIDAndDiff.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_diffbatch_get_diff(thisPtr, ref _status
            ))));
    }

    /// <summary>
    /// The result goes through the optional converter, so Push can return null despite the
    /// non-nullable Diff return type; cid and diff are lowered inside the bracket.
    /// </summary>
    public Diff Push(ContainerId cid, Diff diff) {
        return CallWithPointer(thisPtr =>
            FfiConverterOptionalTypeDiff.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_diffbatch_push(thisPtr, FfiConverterTypeContainerID.INSTANCE.Lower(cid), FfiConverterTypeDiff.INSTANCE.Lower(diff),
            ref _status)
        )));
    }
}

/// <summary>
/// Lower returns a clone through CallWithPointer, and Lift wraps pointers as new DiffBatch objects,
/// matching the Cursor converter.
/// </summary>
class FfiConverterTypeDiffBatch: FfiConverter<DiffBatch, IntPtr> {
    public static FfiConverterTypeDiffBatch INSTANCE = new FfiConverterTypeDiffBatch();

    public override IntPtr Lower(DiffBatch value)
    {
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override DiffBatch Lift(IntPtr value)
    {
        return new DiffBatch(value);
    }

    public override DiffBatch Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(DiffBatch value)
    {
        return 8;
    }

    /// <summary>
    /// Writes the cloned pointer from Lower as one long, the 8 bytes that AllocationSize reports.
    /// </summary>
    public override void Write(DiffBatch value, BigEndianStream stream)
    {
        stream.WriteLong(Lower(value).ToInt64());
    }
}

}
