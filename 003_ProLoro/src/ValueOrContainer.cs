/*
 * Wraps handles to native objects of two kinds and runs their native methods safely across
 * threads. Each wrapper keeps a raw pointer and a call counter that starts at 1 for the wrapper's
 * own reference. Every public method goes through CallWithPointer, which raises the counter,
 * passes a cloned pointer to one native call, and lowers the counter again afterwards. Destroy
 * drops the wrapper's own reference, and whichever of Destroy or the last in-flight call brings
 * the counter to zero frees the pointer. The converter classes turn raw pointers into wrappers and
 * back, and write them as 8-byte big-endian longs.
 */
using System.Collections.Generic;
using System;


#pragma warning disable 8625

namespace Pro.Loro {
/// <summary>
/// Wrapper around one native handle whose methods each make one native call through CallWithPointer
/// and lift the result into a managed type.
/// </summary>
public class ValueOrContainer : IValueOrContainer, IDisposable {
    protected IntPtr pointer;
    /// <summary>
    /// Becomes 1 on the first Destroy through CompareExchange, so the owner's reference is dropped
    /// at most once even when both Dispose and the finalizer run.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// Counts the wrapper's own reference plus one per call in progress. When it reaches 0 the
    /// pointer has been freed, and IncrementCallCounter then rejects any new call.
    /// </summary>
    private long _callCounter = 1;

    public ValueOrContainer(IntPtr pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then
    /// drops the owner's reference.
    /// </summary>
    ~ValueOrContainer() {
        Destroy();
    }

    /// <summary>
    /// Called only when the call counter reaches zero, from Destroy or from DecrementCallCounter,
    /// so the pointer is freed once.
    /// </summary>
    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_valueorcontainer(pointer, ref status);
        });
    }

    /// <summary>
    /// Returns the native handle produced by the clone function for the stored pointer.
    /// CallWithPointer passes this value, not the stored pointer, to every call.
    /// </summary>
    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_valueorcontainer(pointer, ref status);
        });
    }

    public void Destroy()
    {
        // Example: with no call running the counter is 1, and Destroy takes it to 0 and frees at
        // once. With one call running it is 2, so Destroy leaves 1 and that call's finally block
        // frees.
        if (System.Threading.Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // Await for in-flight method calls to complete
            if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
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
    /// Adds one with a compare-and-swap loop instead of a plain Increment, so a counter that is
    /// already 0 or at its maximum is never raised.
    /// </summary>
    private void IncrementCallCounter()
    {
        // Optimistically assume there will be no overflow
        long newCount = System.Threading.Interlocked.Read(ref _callCounter);
        long observedCount;
        // If another thread changes the counter between the read and the swap, CompareExchange
        // returns the new value and the loop retries with it. Example: it reads 3, another thread
        // makes it 4, the swap fails and the next pass moves 4 to 5.
        do {
            observedCount = newCount;
            // Check if destroy() was already called
            if (observedCount == 0) {
                // A count of 0 means the pointer is already freed, so calling through it must be
                // refused.
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            // Check for excessive incrementing, which would otherwise go undetected
            if (observedCount == System.Int64.MaxValue) {
                // Stopping at Int64.MaxValue keeps the counter from wrapping to a negative value.
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (
            // Make sure that _callCounter still has observedCount value -
            // that is, other threads didn't change it between Read() and CompareAndExchange()
            (newCount = System.Threading.Interlocked.CompareExchange(ref _callCounter, observedCount + 1, observedCount)) != observedCount
        );
    }

    /// <summary>
    /// Gives back the reference taken by IncrementCallCounter. If Destroy ran during the call, this
    /// decrement is the one that reaches zero and frees the pointer.
    /// </summary>
    private void DecrementCallCounter() {
        if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The finally block lowers the counter even when the action throws, so a failed call cannot
    /// keep the object alive forever.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    /// <summary>
    /// Same protocol as the Action overload, but returns the function's result after the counter
    /// has been lowered again.
    /// </summary>
    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    


    
    /// <summary>
    /// Each As method runs one native query on a cloned pointer and lifts the reply with an
    /// optional converter, so the C# result is nullable.
    /// </summary>
    public ContainerId? AsContainer() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeContainerID.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_container(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroCounter? AsLoroCounter() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroCounter.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_counter(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroList? AsLoroList() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroList.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_list(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroMap? AsLoroMap() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroMap.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_map(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroMovableList? AsLoroMovableList() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroMovableList.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_movable_list(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroText? AsLoroText() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroText.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_text(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroTree? AsLoroTree() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroTree.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_tree(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroUnknown? AsLoroUnknown() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroUnknown.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_loro_unknown(thisPtr, ref _status)
    ));
        });
    }

    
    public LoroValue? AsValue() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeLoroValue.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_as_value(thisPtr, ref _status)
    ));
        });
    }

    
    /// <summary>
    /// Returns a nullable ContainerType lifted through the optional converter, following the same
    /// call pattern as the As methods.
    /// </summary>
    public ContainerType? ContainerType() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeContainerType.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_container_type(thisPtr, ref _status)
    ));
        });
    }

    
    /// <summary>
    /// IsContainer and IsValue lift a native boolean through FfiConverterBoolean.
    /// </summary>
    public Boolean IsContainer() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_is_container(thisPtr, ref _status)
    ));
        });
    }

    
    public Boolean IsValue() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_valueorcontainer_is_value(thisPtr, ref _status)
    ));
        });
    }

    
}



/// <summary>
/// Converts between wrappers and raw pointers at the native boundary, either directly or through a
/// BigEndianStream.
/// </summary>
class FfiConverterTypeValueOrContainer: FfiConverter<ValueOrContainer, IntPtr> {
    public static FfiConverterTypeValueOrContainer INSTANCE = new FfiConverterTypeValueOrContainer();

    // Optimisation to minimise calls over FFI
    public override IntPtr Lower(ValueOrContainer value) {
        // Runs inside CallWithPointer, so the value returned is the cloned pointer and not the one
        // the wrapper stores. The wrapper stays usable after it is lowered.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    /// <summary>
    /// The new wrapper takes over the given pointer with its counter at 1, so it becomes
    /// responsible for freeing it.
    /// </summary>
    public override ValueOrContainer Lift(IntPtr value) {
        return new ValueOrContainer(value);
    }

    /// <summary>
    /// Reads the pointer as one 64-bit long, the same layout that Write produces.
    /// </summary>
    public override ValueOrContainer Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(ValueOrContainer value) {
        // 8 bytes is the size of the single long that Write puts on the stream.
        return 8;
    }

    public override void Write(ValueOrContainer value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
/// <summary>
/// Wrapper for a native range object with the same counter-based lifetime as ValueOrContainer. Each
/// method lowers its arguments with the matching converters and makes one native call.
/// </summary>
public class VersionRange : IVersionRange, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    /// <summary>
    /// Starts at 1 for the owner's reference and rises by one per call in progress. Once it is 0,
    /// IncrementCallCounter throws ObjectDisposedException.
    /// </summary>
    private long _callCounter = 1;

    public VersionRange(IntPtr pointer) {
        this.pointer = pointer;
    }

    ~VersionRange() {
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_versionrange(pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_versionrange(pointer, ref status);
        });
    }

    public void Destroy()
    {
        // The CompareExchange makes only the first Destroy decrement. If calls are still running,
        // the last call to finish frees the pointer instead.
        if (System.Threading.Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // Await for in-flight method calls to complete
            if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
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
    /// Same compare-and-swap increment as ValueOrContainer: it retries when another thread changed
    /// the counter, and throws at 0 or at Int64.MaxValue.
    /// </summary>
    private void IncrementCallCounter()
    {
        // Optimistically assume there will be no overflow
        long newCount = System.Threading.Interlocked.Read(ref _callCounter);
        long observedCount;
        do {
            observedCount = newCount;
            // Check if destroy() was already called
            if (observedCount == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            // Check for excessive incrementing, which would otherwise go undetected
            if (observedCount == System.Int64.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (
            // Make sure that _callCounter still has observedCount value -
            // that is, other threads didn't change it between Read() and CompareAndExchange()
            (newCount = System.Threading.Interlocked.CompareExchange(ref _callCounter, observedCount + 1, observedCount)) != observedCount
        );
    }

    private void DecrementCallCounter() {
        if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The finally block restores the counter even if the action throws.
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
    /// Creates a new native object first, then chains to the pointer constructor, so the new
    /// wrapper owns that pointer with its counter at 1.
    /// </summary>
    public VersionRange() : 
        this(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_versionrange_new(ref _status)
    ))
    { }

    
    /// <summary>
    /// Clear and the other void methods use the Action overload, because the native call returns
    /// nothing to lift.
    /// </summary>
    public void Clear() {
        CallWithPointer(thisPtr =>
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_clear(thisPtr, ref _status)
    ));
    }

    
    public Boolean ContainsId(Id id) {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_contains_id(thisPtr, FfiConverterTypeID.INSTANCE.Lower(id), ref _status)
    ));
        });
    }

    
    public Boolean ContainsIdSpan(IdSpan span) {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_contains_id_span(thisPtr, FfiConverterTypeIdSpan.INSTANCE.Lower(span), ref _status)
    ));
        });
    }

    
    /// <summary>
    /// Both version vectors are lowered through their converter before the native call runs.
    /// </summary>
    public Boolean ContainsOpsBetween(VersionVector vvA, VersionVector vvB) {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_contains_ops_between(thisPtr, FfiConverterTypeVersionVector.INSTANCE.Lower(vvA), FfiConverterTypeVersionVector.INSTANCE.Lower(vvB), ref _status)
    ));
        });
    }

    
    public void ExtendsToIncludeIdSpan(IdSpan span) {
        CallWithPointer(thisPtr =>
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_extends_to_include_id_span(thisPtr, FfiConverterTypeIdSpan.INSTANCE.Lower(span), ref _status)
    ));
    }

    
    /// <summary>
    /// The peer is lowered as a UInt64, and the reply is lifted through an optional converter, so
    /// the result can be null.
    /// </summary>
    public CounterSpan? Get(UInt64 peer) {
        return CallWithPointer((thisPtr) => {
            return FfiConverterOptionalTypeCounterSpan.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_get(thisPtr, FfiConverterUInt64.INSTANCE.Lower(peer), ref _status)
    ));
        });
    }

    
    /// <summary>
    /// The native reply is lifted into a new managed List through the sequence converter.
    /// </summary>
    public List<VersionRangeItem> GetAllRanges() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterSequenceTypeVersionRangeItem.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_get_all_ranges(thisPtr, ref _status)
    ));
        });
    }

    
    public List<UInt64> GetPeers() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterSequenceUInt64.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_get_peers(thisPtr, ref _status)
    ));
        });
    }

    
    public Boolean HasOverlapWith(IdSpan span) {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_has_overlap_with(thisPtr, FfiConverterTypeIdSpan.INSTANCE.Lower(span), ref _status)
    ));
        });
    }

    
    /// <summary>
    /// The peer is lowered as a UInt64, and start and end are each lowered as Int32 before being
    /// passed together.
    /// </summary>
    public void Insert(UInt64 peer, Int32 start, Int32 end) {
        CallWithPointer(thisPtr =>
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_insert(thisPtr, FfiConverterUInt64.INSTANCE.Lower(peer), FfiConverterInt32.INSTANCE.Lower(start), FfiConverterInt32.INSTANCE.Lower(end), ref _status)
    ));
    }

    
    public Boolean IsEmpty() {
        return CallWithPointer((thisPtr) => {
            return FfiConverterBoolean.INSTANCE.Lift(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionrange_is_empty(thisPtr, ref _status)
    ));
        });
    }

    
    /// <summary>
    /// Static factory: it builds a native object from the lowered vector and wraps the returned
    /// pointer in a new VersionRange that owns it.
    /// </summary>
    public static VersionRange FromVv(VersionVector vv) {
        return new VersionRange(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_versionrange_from_vv(FfiConverterTypeVersionVector.INSTANCE.Lower(vv), ref _status)
    ));
    }
    
}



/// <summary>
/// Pointer converter for VersionRange, with the same lift, lower and 8-byte stream layout as the
/// ValueOrContainer converter.
/// </summary>
class FfiConverterTypeVersionRange: FfiConverter<VersionRange, IntPtr> {
    public static FfiConverterTypeVersionRange INSTANCE = new FfiConverterTypeVersionRange();

    // Optimisation to minimise calls over FFI
    public override IntPtr Lower(VersionRange value) {
        // Returns the cloned pointer made inside CallWithPointer, and the wrapper keeps its own
        // pointer.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    /// <summary>
    /// The wrapper created here takes over the incoming pointer with its counter at 1.
    /// </summary>
    public override VersionRange Lift(IntPtr value) {
        return new VersionRange(value);
    }

    public override VersionRange Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(VersionRange value) {
        return 8;
    }

    public override void Write(VersionRange value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
} // Pro.Loro
