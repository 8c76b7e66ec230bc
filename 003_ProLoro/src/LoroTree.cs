/*
 * Wraps a native Loro tree behind a pointer handle and exposes its operations to C#. Each public
 * method goes through CallWithPointer, which raises a shared call counter and passes the pointer
 * from the native clone function to a lambda. The lambda lowers the arguments with FfiConverter
 * instances, calls the native function through RustCall or RustCallWithError, and lifts the result
 * back. The counter starts at 1 for the object's own reference, and Destroy removes that reference
 * once. Whichever decrement reaches zero frees the native object, so a call still in flight keeps
 * it alive until it returns.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 8625

namespace Pro.Loro {
/// <summary>
/// Each instance owns one reference to the native tree; Dispose releases it, and if Dispose is
/// never called the finalizer does.
/// </summary>
public class LoroTree: ILoroTree, IDisposable {
    /// <summary>
    /// Native handle, set once in the constructor and read on every call; this class never
    /// reassigns it.
    /// </summary>
    protected nint pointer;

    /// <summary>
    /// Stays 0 until Destroy first runs, then becomes 1; the CompareExchange in Destroy flips it so
    /// only the first caller gives up the initial count.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// Holds 1 for the object itself plus one for each call in progress. Zero means the native
    /// object has been freed and no new call may start.
    /// </summary>
    private long _callCounter = 1;

    /// <summary>
    /// Takes ownership of an existing native handle, which is freed when the counter reaches zero.
    /// </summary>
    public LoroTree(nint pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Runs only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~LoroTree() {
        Destroy();
    }

    

    /// <summary>
    /// Gets a new handle from the native constructor and passes it to the pointer constructor, so a
    /// new tree starts with a count of 1 like any wrapped one.
    /// </summary>
    public LoroTree(): this(
    _UniffiHelpers.RustCall<nint>((ref UniffiRustCallStatus status) =>
        _UniFFILib.uniffi_loro_ffi_fn_constructor_lorotree_new(ref status)
    )
    ) {}
    /// <summary>
    /// Runs only from the decrement that takes the counter to zero. Increments refuse to start from
    /// zero, so zero is reached at most once and this frees the handle at most once.
    /// </summary>
    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_lorotree(pointer, ref status);
        });
    }

    /// <summary>
    /// Gets another handle to the same native object; each method call passes this handle to the
    /// native function instead of the stored pointer.
    /// </summary>
    protected nint CloneRustArcPtr() {
        return _UniffiHelpers.RustCall<nint>((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_lorotree(pointer, ref status);
        });
    }

    /// <summary>
    /// When idle the counter is 1, so Destroy takes it to 0 and frees at once. With one call
    /// running the counter is 2, Destroy leaves 1, and that call's finally block takes it to 0 and
    /// frees.
    /// </summary>
    public void Destroy() {
        // Only allow a single call to this method.
        if (System.Threading.Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // This decrement always matches the initial count of 1 given at creation time.
            if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }
    
    /// <summary>
    /// After Destroy, suppressing finalization keeps the finalizer from calling Destroy again,
    /// which the _wasDestroyed flag would turn into a no-op anyway.
    /// </summary>
    public void Dispose() {
        Destroy();
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Uses a compare-and-swap loop rather than Interlocked.Increment so a counter of 0 is never
    /// raised back to 1, which would let a call use a freed handle.
    /// </summary>
    private void IncrementCallCounter() {
        // Make sure the object is not already destroyed.
#pragma warning disable CA1065
        while (true) {
            // Check current state
            var current = System.Threading.Interlocked.Read(ref _callCounter);
            // Zero means the last decrement has already freed the native object.
            if (current == 0) {
                throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            // Stops at long.MaxValue, where current + 1 would wrap to a negative count.
            if (current == long.MaxValue) {
                throw new System.OverflowException($"'{GetType().Name}' call counter would overflow");
            }
                
            // Attempt to atomically increment
            if (System.Threading.Interlocked.CompareExchange(ref _callCounter, current + 1, current) == current) {
                // The increment lands only if no other thread changed the counter since the read;
                // if one did, the loop rereads the value and checks both limits again.
                break; // Success
            }
            // If CompareExchange failed, another thread modified the value; loop will retry
        }
#pragma warning restore CA1065
    }

    /// <summary>
    /// Pairs with an earlier increment, or with Destroy's single release of the initial count. The
    /// thread whose decrement lands on zero frees the handle.
    /// </summary>
    private void DecrementCallCounter() {
        if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    
    /// <summary>
    /// The increment comes before the clone so the native object cannot be freed between the check
    /// and the clone. The finally block gives the count back even when the action or the native
    /// call throws.
    /// </summary>
    internal void CallWithPointer(System.Action<nint> action) {
        this.IncrementCallCounter();
        try {
            action(this.CloneRustArcPtr());
        } finally {
            // This decrement always matches the increment we performed above.
            this.DecrementCallCounter();
        }
    }

    /// <summary>
    /// Works like the Action overload but returns the lambda's value. The decrement in finally runs
    /// after func returns, so lifting the result happens while the count is still held.
    /// </summary>
    internal T CallWithPointer<T>(System.Func<nint, T> func) {
        this.IncrementCallCounter();
        try {
            return func(this.CloneRustArcPtr());
        } finally {
            // This decrement always matches the increment we performed above.
            this.DecrementCallCounter();
        }
    }

    /// <summary>
    /// Lifts its result with the optional-sequence-of-TreeId converter, while Nodes and Roots use
    /// the plain sequence converter.
    /// </summary>
    public List<TreeId> Children(TreeParentId parent) =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalSequenceTypeTreeID.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_children(thisPtr,
                FfiConverterTypeTreeParentId.INSTANCE.Lower(parent), ref _status)
        )));

    

    /// <summary>
    /// The optional UInt32 converter yields null when the native result carries no value.
    /// </summary>
    public uint? ChildrenNum(TreeParentId parent) =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_children_num(thisPtr,
                FfiConverterTypeTreeParentId.INSTANCE.Lower(parent), ref _status)
        )));

    

    /// <summary>
    /// Uses RustCall rather than RustCallWithError, so no LoroException mapping applies. The
    /// methods that pass the LoroError converter are the ones documented as throwing LoroException.
    /// </summary>
    public bool Contains(TreeId target) =>
        CallWithPointer(thisPtr =>
            FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_contains(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public TreeId Create(TreeParentId parent) =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeTreeID.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(
                FfiConverterTypeLoroError.INSTANCE,
                (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_create(thisPtr,
                    FfiConverterTypeTreeParentId.INSTANCE.Lower(parent), ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public TreeId CreateAt(TreeParentId parent, uint index) =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeTreeID.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(
                FfiConverterTypeLoroError.INSTANCE,
                (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_create_at(thisPtr,
                    FfiConverterTypeTreeParentId.INSTANCE.Lower(parent),FfiConverterUInt32.INSTANCE.Lower(index), ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public void Delete(TreeId target) =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_delete(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        ));

    

    /// <summary>
    /// Returns nothing, so it goes through the Action overload of CallWithPointer.
    /// </summary>
    public void DisableFractionalIndex() =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_disable_fractional_index(thisPtr, ref _status)
        ));

    

    /// <summary>
    /// Null when the optional converter finds no document in the native result.
    /// </summary>
    public LoroDoc? Doc() =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalTypeLoroDoc.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_doc(thisPtr, ref _status)
        )));

    

    /// <summary>
    /// jitter is lowered as one unsigned byte, so it ranges from 0 to 255.
    /// </summary>
    public void EnableFractionalIndex(byte jitter) =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_enable_fractional_index(thisPtr,
                FfiConverterUInt8.INSTANCE.Lower(jitter), ref _status)
        ));

    

    /// <summary>
    /// Text form of the node's fractional index, or null when the optional string converter finds
    /// none.
    /// </summary>
    public string? FractionalIndex(TreeId target) =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalString.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_fractional_index(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        )));

    

    /// <summary>
    /// Lifted through the optional LoroTree converter, so the result may be null.
    /// </summary>
    public LoroTree? GetAttached() =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalTypeLoroTree.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_get_attached(thisPtr, ref _status)
        )));

    

    /// <summary>
    /// Null when the optional ID converter finds no move id for target.
    /// </summary>
    public Id? GetLastMoveId(TreeId target) =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalTypeID.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_get_last_move_id(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public LoroMap GetMeta(TreeId target) =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeLoroMap.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(
                FfiConverterTypeLoroError.INSTANCE,
                (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_get_meta(thisPtr,
                    FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        )));

    

    /// <summary>
    /// GetValue and GetValueWithMeta differ only in which native function they call; both lift a
    /// LoroValue.
    /// </summary>
    public LoroValue GetValue() =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeLoroValue.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_get_value(thisPtr, ref _status)
        )));

    

    public LoroValue GetValueWithMeta() =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeLoroValue.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_get_value_with_meta(thisPtr, ref _status)
        )));

    

    /// <summary>
    /// Lifts this tree's container id from the native result.
    /// </summary>
    public ContainerId Id() =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeContainerID.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_id(thisPtr, ref _status)
        )));

    

    /// <summary>
    /// IsAttached, IsDeleted and IsFractionalIndexEnabled each lift a boolean through RustCall.
    /// IsNodeDeleted also lifts a boolean, but it names sbyte as the raw type in RustCallWithError
    /// and can raise LoroException.
    /// </summary>
    public bool IsAttached() =>
        CallWithPointer(thisPtr =>
            FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_is_attached(thisPtr, ref _status)
        )));

    

    public bool IsDeleted() =>
        CallWithPointer(thisPtr =>
            FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_is_deleted(thisPtr, ref _status)
        )));

    

    public bool IsFractionalIndexEnabled() =>
        CallWithPointer(thisPtr =>
            FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_is_fractional_index_enabled(thisPtr, ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public bool IsNodeDeleted(TreeId target) =>
        CallWithPointer(thisPtr =>
            FfiConverterBoolean.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError<sbyte, LoroException>(
                    FfiConverterTypeLoroError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_is_node_deleted(thisPtr,
                        FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public void Mov(TreeId target, TreeParentId parent) =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_mov(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target),
                FfiConverterTypeTreeParentId.INSTANCE.Lower(parent), ref _status)
        ));

    

    /// <exception cref="LoroException"></exception>
    public void MovAfter(TreeId target, TreeId after) =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_mov_after(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target), FfiConverterTypeTreeID.INSTANCE.Lower(after), ref _status)
        ));

    

    /// <exception cref="LoroException"></exception>
    public void MovBefore(TreeId target, TreeId before) =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_mov_before(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target), FfiConverterTypeTreeID.INSTANCE.Lower(before), ref _status)
        ));

    

    /// <exception cref="LoroException"></exception>
    public void MovTo(TreeId target, TreeParentId parent, uint to) =>
        CallWithPointer(thisPtr =>
        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeLoroError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_mov_to(thisPtr,
                FfiConverterTypeTreeID.INSTANCE.Lower(target),
                FfiConverterTypeTreeParentId.INSTANCE.Lower(parent),FfiConverterUInt32.INSTANCE.Lower(to), ref _status)
        ));

    

    /// <summary>
    /// Lifts all node ids through the plain TreeId sequence converter.
    /// </summary>
    public List<TreeId> Nodes() =>
        CallWithPointer(thisPtr =>
            FfiConverterSequenceTypeTreeID.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_nodes(thisPtr, ref _status)
        )));

    

    /// <exception cref="LoroException"></exception>
    public TreeParentId Parent(TreeId target) =>
        CallWithPointer(thisPtr =>
            FfiConverterTypeTreeParentId.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(
                FfiConverterTypeLoroError.INSTANCE,
                (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_parent(thisPtr,
                    FfiConverterTypeTreeID.INSTANCE.Lower(target), ref _status)
        )));

    

    /// <summary>
    /// Same lift as Nodes, but from the native roots function.
    /// </summary>
    public List<TreeId> Roots() =>
        CallWithPointer(thisPtr =>
            FfiConverterSequenceTypeTreeID.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_roots(thisPtr, ref _status)
        )));

    

    /// <summary>
    /// The subscriber is lowered and passed to the native side, and the returned handle is lifted
    /// through the optional Subscription converter.
    /// </summary>
    public Subscription Subscribe(Subscriber subscriber) =>
        CallWithPointer(thisPtr =>
            FfiConverterOptionalTypeSubscription.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorotree_subscribe(thisPtr,
                FfiConverterTypeSubscriber.INSTANCE.Lower(subscriber), ref _status)
        )));

    
}
}
