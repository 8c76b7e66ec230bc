/*
 * Wraps a native movable-list handle and forwards each operation across the foreign function
 * boundary through _UniffiHelpers.RustCall or RustCallWithError. Arguments are lowered with the
 * matching FfiConverter instance, and native results are lifted back into managed values. Lifetime
 * rests on two fields. _callCounter starts at 1 for the wrapper's own reference, and each call
 * wrapped in CallWithPointer adds one for its duration. Destroy drops that first reference once,
 * and whichever decrement brings the counter to zero frees the native handle. After the counter
 * reaches zero, every further method call throws ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
namespace Pro.Loro {
    /// <summary>
    /// Every public operation goes through CallWithPointer, so none of them touches the native
    /// handle without holding a counted reference.
    /// </summary>
    public class LoroMovableList: ILoroMovableList, IDisposable {
        /// <summary>
        /// Native handle owned by this wrapper. Methods never pass it directly to an operation;
        /// CallWithPointer passes a clone made by CloneRustArcPtr.
        /// </summary>
        protected IntPtr pointer;
        /// <summary>
        /// Flag that is 0 until Destroy runs and 1 afterwards. It is switched with CompareExchange,
        /// so the wrapper's own reference is released at most once, even when Dispose and the
        /// finalizer both run.
        /// </summary>
        private int _wasDestroyed = 0;
        /// <summary>
        /// Reference count: 1 for the wrapper itself plus one per call in progress. Zero means
        /// FreeRustArcPtr has already run, and IncrementCallCounter refuses to raise it again.
        /// </summary>
        private long _callCounter = 1;

        /// <summary>
        /// Adopts an existing native handle without cloning it. That handle is freed when the
        /// counter later reaches zero.
        /// </summary>
        public LoroMovableList(IntPtr pointer)
        {
            this.pointer = pointer;
        }

        /// <summary>
        /// Lets a wrapper that was never disposed still release its reference when collected. The
        /// _wasDestroyed flag makes a second call through Dispose harmless.
        /// </summary>
        ~LoroMovableList()
        {
            Destroy();
        }

        /// <summary>
        /// Asks the native constructor for a fresh list handle and passes it to the pointer
        /// constructor, so the new wrapper owns it with a count of 1.
        /// </summary>
        public LoroMovableList(): this(_UniffiHelpers.RustCall(
    
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_loromovablelist_new(
        ref _status)
    )) 
        { }
    

        

    
            // methods
            protected void FreeRustArcPtr() {
                // Reached only from Destroy or DecrementCallCounter, and only when the counter has
                // just dropped to zero, so the handle is freed exactly once.
                _UniffiHelpers.RustCall(
                    (ref UniffiRustCallStatus status) =>
                _UniFFILib.uniffi_loro_ffi_fn_free_loromovablelist(this.pointer, ref status)
                    );
            }
            /// <summary>
            /// Returns a separate handle to the same native object. Every operation receives this
            /// clone rather than this.pointer.
            /// </summary>
            protected IntPtr CloneRustArcPtr() {
                return _UniffiHelpers.RustCall(
                    (ref UniffiRustCallStatus status) =>
                _UniFFILib.uniffi_loro_ffi_fn_clone_loromovablelist(this.pointer, ref status)
                    );
            }

            public void Destroy()
            {
                // Only the first caller moves the flag from 0 to 1. Any later Destroy, from
                // Dispose or the finalizer, falls through without touching the counter again.
                if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
                {
                    // If calls are still running, the count stays above zero here and the last
                    // call to finish frees the handle. Example: one call is in flight, so the
                    // count is 2. Destroy lowers it to 1, and that call's DecrementCallCounter
                    // then lowers it to 0 and frees.
                    if (Interlocked.Decrement(ref _callCounter) == 0) {
                        FreeRustArcPtr();
                    }
                }
            }

            public void Dispose()
            {
                Destroy();
                // Destroy has already released the reference, so the finalizer would only repeat a
                // no-op.
                GC.SuppressFinalize(this);
            }

            private void IncrementCallCounter() 
            {
                long currentCount;
                // Compare-and-swap loop. It reads the count, checks it, and writes count + 1 only
                // if no other thread changed the value in between; otherwise it rereads and tries
                // again. This keeps a count of zero from ever being raised back to 1 after the
                // handle was freed.
                do {
                    currentCount = Interlocked.Read(ref _callCounter);
                    // A zero count means the handle is already freed, so the call is refused
                    // before any native work starts.
                    if (currentCount == 0L) {
                        throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                    }
                    // Stops the increment before it could wrap past long.MaxValue into a negative
                    // count.
                    if (currentCount == long.MaxValue) {
                        throw new OverflowException($"'{GetType().Name}' call counter would overflow");
                    }
                } while(Interlocked.CompareExchange(ref _callCounter, currentCount + 1, currentCount) != currentCount);

            }
            private void DecrementCallCounter() 
            {
                // Pairs with IncrementCallCounter. If Destroy ran while this call was in flight,
                // this decrement is the one that frees the handle.
                if (Interlocked.Decrement(ref _callCounter) == 0) {
                    FreeRustArcPtr();
                }
            }
            

            /// <summary>
            /// The counter is raised before the pointer is cloned, so the handle cannot be freed
            /// while a clone is being made or used. The finally block lowers the count again even
            /// when the action throws.
            /// </summary>
            internal void CallWithPointer(Action<IntPtr> action)
            {
                this.IncrementCallCounter();
                try
                {
                    action(this.CloneRustArcPtr());
                }
                finally
                {
                    this.DecrementCallCounter();
                }
            }

            /// <summary>
            /// Same protocol as the void overload, but returns the function's result. The decrement
            /// in finally still runs after the return value is computed.
            /// </summary>
            internal T CallWithPointer<T>(Func<IntPtr, T> func)
            {
                this.IncrementCallCounter();
                try
                {
                    return func(this.CloneRustArcPtr());
                }
                finally
                {
                    this.DecrementCallCounter();
                }
            }

        
            // methods
    public void Clear() => 
        CallWithPointer((thisPtr) => { _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_clear(
        thisPtr, ref _status)
    ); });
    
    /// <summary>
    /// Both pos and len are lowered as 32-bit unsigned values. A native failure surfaces through
    /// the LoroError converter instead of a plain status check.
    /// </summary>
    public void Delete(uint pos, uint len) => 
        CallWithPointer((thisPtr) => { _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_delete(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterUInt32.INSTANCE.Lower(len), ref _status)
    ); });
    
    /// <summary>
    /// The result is lifted through an optional converter, so this can return null. It uses
    /// RustCall, so no LoroError conversion is applied.
    /// </summary>
    public LoroDoc Doc() => 
        CallWithPointer<LoroDoc>((thisPtr) => { return 
        FfiConverterOptionalTypeLoroDoc.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_doc(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// Lifted through the optional ValueOrContainer converter, so null is a possible result for an
    /// index with no entry.
    /// </summary>
    public ValueOrContainer Get(uint index) => 
        CallWithPointer<ValueOrContainer>((thisPtr) => { return 
        FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(index), ref _status)
    )
    );
    });
    
    /// <summary>
    /// Result is optional, so the caller must handle null. The returned object is a new wrapper
    /// that owns its own lifted handle.
    /// </summary>
    public LoroMovableList GetAttached() => 
        CallWithPointer<LoroMovableList>((thisPtr) => { return 
        FfiConverterOptionalTypeLoroMovableList.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_attached(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// The native optional 64-bit value is lifted to ulong?, and null comes back when the native
    /// side supplies none.
    /// </summary>
    public ulong? GetCreatorAt(uint pos) => 
        CallWithPointer<ulong?>((thisPtr) => { return 
        FfiConverterOptionalUInt64.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_creator_at(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos), ref _status)
    )
    );
    });
    
    /// <summary>
    /// Both the position and the Side value are lowered before the call. The cursor is lifted
    /// through an optional converter and may be null.
    /// </summary>
    public Cursor GetCursor(uint pos, Side side) => 
        CallWithPointer<Cursor>((thisPtr) => { return 
        FfiConverterOptionalTypeCursor.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_cursor(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeSide.INSTANCE.Lower(side), ref _status)
    )
    );
    });
    
    /// <summary>
    /// Lifted with the non-optional LoroValue converter, so a value is always produced when the
    /// native call succeeds.
    /// </summary>
    public LoroValue GetDeepValue() => 
        CallWithPointer<LoroValue>((thisPtr) => { return 
        FfiConverterTypeLoroValue.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_deep_value(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// Same shape as GetCreatorAt: pos is lowered as uint32 and the answer lifted as ulong?, which
    /// may be null.
    /// </summary>
    public ulong? GetLastEditorAt(uint pos) => 
        CallWithPointer<ulong?>((thisPtr) => { return 
        FfiConverterOptionalUInt64.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_last_editor_at(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos), ref _status)
    )
    );
    });
    
    /// <summary>
    /// Returns a nullable 64-bit value lifted from the native optional, with pos lowered as uint32.
    /// </summary>
    public ulong? GetLastMoverAt(uint pos) => 
        CallWithPointer<ulong?>((thisPtr) => { return 
        FfiConverterOptionalUInt64.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_last_mover_at(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos), ref _status)
    )
    );
    });
    
    /// <summary>
    /// Non-optional LoroValue lift through plain RustCall, with no LoroError mapping.
    /// </summary>
    public LoroValue GetValue() => 
        CallWithPointer<LoroValue>((thisPtr) => { return 
        FfiConverterTypeLoroValue.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_get_value(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// Lifted with the ContainerID converter into a ContainerId value.
    /// </summary>
    public ContainerId Id() => 
        CallWithPointer<ContainerId>((thisPtr) => { return 
        FfiConverterTypeContainerID.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_id(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// The value is lowered through the LoroValueLike converter. Failures are mapped through the
    /// LoroError converter.
    /// </summary>
    public void Insert(uint pos, LoroValueLike v) => 
        CallWithPointer((thisPtr) => { _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroValueLike.INSTANCE.Lower(v), ref _status)
    ); });
    
    /// <summary>
    /// The child is lowered, and the native result is lifted into a new LoroCounter wrapper that is
    /// returned to the caller. Errors go through the LoroError converter.
    /// </summary>
    public LoroCounter InsertCounterContainer(uint pos, LoroCounter child) => 
        CallWithPointer<LoroCounter>((thisPtr) => { return 
        FfiConverterTypeLoroCounter.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert_counter_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroCounter.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Same pattern as InsertCounterContainer, applied to a LoroList child.
    /// </summary>
    public LoroList InsertListContainer(uint pos, LoroList child) => 
        CallWithPointer<LoroList>((thisPtr) => { return 
        FfiConverterTypeLoroList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert_list_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroList.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Same pattern as InsertCounterContainer, applied to a LoroMap child.
    /// </summary>
    public LoroMap InsertMapContainer(uint pos, LoroMap child) => 
        CallWithPointer<LoroMap>((thisPtr) => { return 
        FfiConverterTypeLoroMap.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert_map_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroMap.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// The child is of this same class, lowered through FfiConverterTypeLoroMovableList, and the
    /// result is lifted into a new LoroMovableList wrapper.
    /// </summary>
    public LoroMovableList InsertMovableListContainer(uint pos, LoroMovableList child) => 
        CallWithPointer<LoroMovableList>((thisPtr) => { return 
        FfiConverterTypeLoroMovableList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert_movable_list_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroMovableList.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Same pattern as InsertCounterContainer, applied to a LoroText child.
    /// </summary>
    public LoroText InsertTextContainer(uint pos, LoroText child) => 
        CallWithPointer<LoroText>((thisPtr) => { return 
        FfiConverterTypeLoroText.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert_text_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroText.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Same pattern as InsertCounterContainer, applied to a LoroTree child.
    /// </summary>
    public LoroTree InsertTreeContainer(uint pos, LoroTree child) => 
        CallWithPointer<LoroTree>((thisPtr) => { return 
        FfiConverterTypeLoroTree.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_insert_tree_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroTree.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// The native boolean is lifted with the Boolean converter. No error mapping is applied.
    /// </summary>
    public bool IsAttached() => 
        CallWithPointer<bool>((thisPtr) => { return 
        FfiConverterBoolean.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_is_attached(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// Boolean query through plain RustCall, lifted with FfiConverterBoolean.
    /// </summary>
    public bool IsDeleted() => 
        CallWithPointer<bool>((thisPtr) => { return 
        FfiConverterBoolean.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_is_deleted(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// Boolean query through plain RustCall, lifted with FfiConverterBoolean.
    /// </summary>
    public bool IsEmpty() => 
        CallWithPointer<bool>((thisPtr) => { return 
        FfiConverterBoolean.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_is_empty(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// The length comes back as a 32-bit unsigned value, matching the uint positions the other
    /// methods accept.
    /// </summary>
    public uint Len() => 
        CallWithPointer<uint>((thisPtr) => { return 
        FfiConverterUInt32.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_len(
        thisPtr, ref _status)
    )
    );
    });
    
    /// <summary>
    /// Both indices are lowered as uint32. Errors reported by the native side are raised through
    /// the LoroError converter.
    /// </summary>
    public void Mov(uint from, uint to) => 
        CallWithPointer((thisPtr) => { _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_mov(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(from),
        FfiConverterUInt32.INSTANCE.Lower(to), ref _status)
    ); });
    
    /// <summary>
    /// The only method here that combines RustCallWithError with an optional lift. It can throw a
    /// mapped LoroError, and it can also return null.
    /// </summary>
    public ValueOrContainer Pop() => 
        CallWithPointer<ValueOrContainer>((thisPtr) => { return 
        FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_pop(
        thisPtr, ref _status)
    ));
    });
    
    /// <summary>
    /// Lowers a single LoroValueLike without a position. Errors are mapped through LoroError.
    /// </summary>
    public void Push(LoroValueLike v) => 
        CallWithPointer((thisPtr) => { _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_push(
        thisPtr, 
        FfiConverterTypeLoroValueLike.INSTANCE.Lower(v), ref _status)
    ); });
    
    /// <summary>
    /// Takes a position and a LoroValueLike, lowers both, and maps native failures through
    /// LoroError.
    /// </summary>
    public void Set(uint pos, LoroValueLike value) => 
        CallWithPointer((thisPtr) => { _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroValueLike.INSTANCE.Lower(value), ref _status)
    ); });
    
    /// <summary>
    /// Mirrors InsertCounterContainer but calls the set variant at pos, returning a new LoroCounter
    /// wrapper lifted from the native result.
    /// </summary>
    public LoroCounter SetCounterContainer(uint pos, LoroCounter child) => 
        CallWithPointer<LoroCounter>((thisPtr) => { return 
        FfiConverterTypeLoroCounter.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set_counter_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroCounter.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Set variant for a LoroList child, with the same lowering, lifting and error mapping as
    /// SetCounterContainer.
    /// </summary>
    public LoroList SetListContainer(uint pos, LoroList child) => 
        CallWithPointer<LoroList>((thisPtr) => { return 
        FfiConverterTypeLoroList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set_list_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroList.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Set variant for a LoroMap child, with the same lowering, lifting and error mapping as
    /// SetCounterContainer.
    /// </summary>
    public LoroMap SetMapContainer(uint pos, LoroMap child) => 
        CallWithPointer<LoroMap>((thisPtr) => { return 
        FfiConverterTypeLoroMap.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set_map_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroMap.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Set variant whose child and result are both LoroMovableList, converted through
    /// FfiConverterTypeLoroMovableList.
    /// </summary>
    public LoroMovableList SetMovableListContainer(uint pos, LoroMovableList child) => 
        CallWithPointer<LoroMovableList>((thisPtr) => { return 
        FfiConverterTypeLoroMovableList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set_movable_list_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroMovableList.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Set variant for a LoroText child, with the same lowering, lifting and error mapping as
    /// SetCounterContainer.
    /// </summary>
    public LoroText SetTextContainer(uint pos, LoroText child) => 
        CallWithPointer<LoroText>((thisPtr) => { return 
        FfiConverterTypeLoroText.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set_text_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroText.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// Set variant for a LoroTree child, with the same lowering, lifting and error mapping as
    /// SetCounterContainer.
    /// </summary>
    public LoroTree SetTreeContainer(uint pos, LoroTree child) => 
        CallWithPointer<LoroTree>((thisPtr) => { return 
        FfiConverterTypeLoroTree.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_set_tree_container(
        thisPtr, 
        FfiConverterUInt32.INSTANCE.Lower(pos),
        FfiConverterTypeLoroTree.INSTANCE.Lower(child), ref _status)
    ));
    });
    
    /// <summary>
    /// The subscriber is lowered through FfiConverterTypeSubscriber. The resulting Subscription is
    /// lifted through an optional converter, so null can come back.
    /// </summary>
    public Subscription Subscribe(Subscriber subscriber) => 
        CallWithPointer<Subscription>((thisPtr) => { return 
        FfiConverterOptionalTypeSubscription.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_subscribe(
        thisPtr, 
        FfiConverterTypeSubscriber.INSTANCE.Lower(subscriber), ref _status)
    )
    );
    });
    
    /// <summary>
    /// The native sequence is lifted by FfiConverterSequenceTypeLoroValue into a
    /// List&lt;LoroValue&gt; for the caller.
    /// </summary>
    public List<LoroValue> ToVec() => 
        CallWithPointer<List<LoroValue>>((thisPtr) => { return 
        FfiConverterSequenceTypeLoroValue.INSTANCE.Lift(
        _UniffiHelpers.RustCall(
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_loromovablelist_to_vec(
        thisPtr, ref _status)
    )
    );
    });
    

    
    
    }
}
