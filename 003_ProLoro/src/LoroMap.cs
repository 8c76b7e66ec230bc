using System;
using System.Collections.Generic;


namespace Pro.Loro;
/// <summary>
/// Container operations over a key/value map. Implemented by LoroMap through native calls.
/// </summary>
public interface ILoroMap
{
    void Clear();
    void Delete(string @key);
    LoroDoc Doc();
    ValueOrContainer Get(string @key);
    LoroMap GetAttached();
    LoroValue GetDeepValue();
    ulong? GetLastEditor(string @key);
    /// <summary>
    /// Each GetOrCreate*Container can throw a lifted LoroError, like the Insert*Container variants.
    /// </summary>
    LoroCounter GetOrCreateCounterContainer(string @key, LoroCounter @child);
    LoroList GetOrCreateListContainer(string @key, LoroList @child);
    LoroMap GetOrCreateMapContainer(string @key, LoroMap @child);
    LoroMovableList GetOrCreateMovableListContainer(string @key, LoroMovableList @child);
    LoroText GetOrCreateTextContainer(string @key, LoroText @child);
    LoroTree GetOrCreateTreeContainer(string @key, LoroTree @child);
    LoroValue GetValue();
    ContainerId Id();
    void Insert(string @key, LoroValueLike @v);
    /// <summary>
    /// Each Insert*Container returns a newly lifted wrapper. It holds its own native reference and
    /// needs its own Dispose.
    /// </summary>
    LoroCounter InsertCounterContainer(string @key, LoroCounter @child);
    LoroList InsertListContainer(string @key, LoroList @child);
    LoroMap InsertMapContainer(string @key, LoroMap @child);
    LoroMovableList InsertMovableListContainer(string @key, LoroMovableList @child);
    LoroText InsertTextContainer(string @key, LoroText @child);
    LoroTree InsertTreeContainer(string @key, LoroTree @child);
    bool IsAttached();
    bool IsDeleted();
    bool IsEmpty();
    List<string> Keys();
    uint Len();
    Subscription? Subscribe(Subscriber @subscriber);
    List<ValueOrContainer> Values();
}

/// <summary>
/// Every public method goes through CallWithPointer, so a call on a destroyed instance throws
/// instead of touching freed memory.
/// </summary>
public class LoroMap : ILoroMap, IDisposable {
  /// <summary>
  /// 0 or 1, switched once by compare-exchange, so the wrapper's own reference on the counter is
  /// released only once.
  /// </summary>
  private Int32 _wasDestroyed = 0;
  /// <summary>
  /// Starts at 1 for the reference the wrapper itself holds; Destroy gives that up. Each in-flight
  /// native call adds 1, so the counter reaches 0 only after Destroy has run and no call is still
  /// using the pointer.
  /// </summary>
  private Int64 _callCounter = 1;
  /// <summary>
  /// Protected so subclasses can clone the same native object. Read it only while the call counter
  /// is held.
  /// </summary>
  protected nint pointer;
  
  /// <summary>
  /// Takes over an existing native handle as the wrapper's single reference, matching the starting
  /// counter value of 1.
  /// </summary>
  public LoroMap(nint pointer) {
    this.pointer = pointer;
  }

    /// <summary>
    /// Runs only if Dispose was never called. Because of the interlocked guards, a finalizer racing
    /// with an earlier manual Destroy still frees only once.
    /// </summary>
    ~LoroMap() {
        Destroy();
    }

    /**
     * Create a new container that is detached from the document.
     * The edits on a detached container will not be persisted.
     * To attach the container to the document, please insert it into an attached container.
     */public LoroMap() :
        this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_constructor_loromap_new(ref _status)) ){}

  /// <summary>
  /// Decrement reference count of Rust object.
  /// Called when either all C# references are destroyed or Destroy() is called manually.
  /// </summary>
  protected void FreeRustArcPtr() {
    // Must run only once per wrapper. The counter logic above makes sure of that, so do not call
    // it from anywhere else.
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
    {
              _UniFFILib.uniffi_loro_ffi_fn_free_loromap(
          pointer, ref status);
    });
  }

  /// <summary>
  /// Create new reference or increment reference count of Rust object.
  /// Can be safely called by child classes from their constructors to create a reference to a shared Rust object.
  /// </summary>
  protected IntPtr CloneRustArcPtr() {
    // Each call returns a new native reference. Only call it while the call counter is held above
    // 0.
    return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
    {
              return _UniFFILib.uniffi_loro_ffi_fn_clone_loromap(
          pointer, ref status);
    });
  }
  
  /// <summary>
  /// Destroy reference to Rust object and free it if it was the last reference.
  /// Calling any methods on this object afterwards will throw.
  /// If you don't call this manually then it will be automatically destroyed on C# object finalization (usually triggered by GC).
  /// </summary>
  public void Destroy() {
    // Ensure we only free Rust memory once even if this is called multiple times
    if (System.Threading.Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
    {
      // If call counter hits 0 when we request destroy then no method calls are currently active
      // and native object can be safely destroyed. Otherwise it will be called when last method call exits.
      if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0)
      {
        // Reaching 0 here means no call is in flight, so this is the only release. Otherwise the
        // last DecrementCallCounter frees it.
        FreeRustArcPtr();
      }
    }
  }
  
  /// Call <see cref="Destroy"/> on Dispose.
  /// You should call <see cref="Destroy"/> or use <c>using</c> statement manually,
  /// relying on C# Finalizer to release Rust resources is a bad idea.
  public void Dispose() {
    // Destroy is idempotent, so calling Dispose more than once is harmless.
    Destroy();
    // No need to finalize because resources were already freed.
    GC.SuppressFinalize(this);
  }
  
  private void IncrementCallCounter() {
    // Lock-free protection for multithread environment
    // Can be decremented by other threads at the same time
    Int64 initialValue;
    // Retry until the compare-exchange sees no concurrent change. A plain increment could lift a
    // counter that Destroy has just dropped to 0 back to 1, and would then use a freed handle.
    do
    {
      initialValue = System.Threading.Interlocked.Read(ref _callCounter);
      // This value signals that Destroy() was called and reference counter should be destroyed when refcount hits 0
      if (initialValue == 0)
      {
        // The counter is 0 only after Destroy has dropped the wrapper's own reference and every
        // call has finished, so the pointer may already be freed.
        throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
      }
      // Check for integer overflow due to unreasonable amount of Increment calls by user.
      else if (initialValue == Int64.MaxValue)
      {
        // Reachable only with Int64.MaxValue - 1 calls in flight at once. Checked so the counter
        // never wraps to a negative value.
        throw new OverflowException($"'{GetType().Name}' call counter would overflow");
      }
    } while (System.Threading.Interlocked.CompareExchange(ref _callCounter, initialValue + 1, initialValue) != initialValue);
  }
  
  /// <summary>
  /// Decrement call counter that is incremented before each call to Rust code.
  /// This counter is necessary to prevent race conditions if other thread decides to destroy native object in the middle of native method call.
  /// </summary>
  private void DecrementCallCounter() {
    // If call counter hits 0 after we finish calling method then we need to destroy native object.
    if (System.Threading.Interlocked.Decrement(ref _callCounter) == 0)
    {
      // Only the decrement that reaches 0 frees, and the counter cannot rise from 0, so the free
      // happens once at most.
      FreeRustArcPtr();
    }
  }

  /// <summary>
  /// Helper function for safely calling native methods that accept reference to object handle.
  /// It increments call counter to prevent premature object destruction by GC while method is in progress
  /// and safely decrements call counter after method exits.
  /// </summary>
  /// <param name="action">Delegate that accepts pointer</param>
  internal void CallWithPointer(Action<IntPtr> action) {
    // Throws ObjectDisposedException before any native work if the object is already destroyed.
    IncrementCallCounter();
    try
    {
      // The native call gets a freshly cloned handle rather than the stored field. The clone is
      // taken after the increment, so the pointer cannot be freed between the check and the clone.
      action(CloneRustArcPtr());
    }
    finally
    {
      // Runs even when the native call throws. If Destroy ran while the call was in flight, this
      // decrement is the one that frees the native object.
      DecrementCallCounter();
    }
  }

  /// <summary>
  /// Helper function for safely calling native methods that accept reference to object handle and return result.
  /// It increments call counter to prevent premature object destruction by GC while method is in progress
  /// and safely decrements call counter after method exits.
  /// </summary>
  /// <param name="func">Delegate that accepts pointer and returns result</param>
  /// <returns>Result from delegate</returns>
  internal T CallWithPointer<T>(Func<IntPtr, T> func) {
    // Same order as the void overload: increment, clone, call, then decrement in finally.
    IncrementCallCounter();
    try
    {
      // Any exception from the lifted conversion also passes through the finally below.
      return func(CloneRustArcPtr());
    }
    finally
    {
      DecrementCallCounter();
    }
  }

    
    
    /**
     * Delete all key-value pairs in the map.
     */
    public void Clear() =>
        
    CallWithPointer((thisPtr) =>
    {
    
    
    
    // The error-aware variant turns a native failure into a thrown, lifted LoroError, unlike the
    // plain RustCall used by the getters.
    _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
    {
    _UniFFILib.uniffi_loro_ffi_fn_method_loromap_clear(
            thisPtr,
        ref _status);
    });
    // The void overload of CallWithPointer needs an action, so this lambda returns nothing.
    return;
    }
    );
    
    

    
    /**
     * Delete a key-value pair from the map.
     */
    public void Delete(string @key) =>
        
    CallWithPointer((thisPtr) =>
    {
    
    
    
    // The key is lowered into a native string for this call only. Native errors are thrown the
    // same way as in Clear.
    _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
    {
    _UniFFILib.uniffi_loro_ffi_fn_method_loromap_delete(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key),
        ref _status);
    });
    // No result is lifted; errors come back only as exceptions.
    return;
    }
    );
    
    

    
    /**
     * Get the doc of the container.
     *
     * This method wasn't provided in the raw type [`LoroMap`], because it doesn't hold a reference of LoroDoc.
     * But container types here all contain doc if they are attached,
     * so providing this method for convenient use.
     */
    public LoroDoc Doc() =>
        CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroDoc.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_doc(
            thisPtr, ref _status)))
        );
    
    

    
    /// <summary>
    /// Lifted through an optional converter, so the result can be null even though the declared
    /// type is not nullable.
    /// </summary>
    public ValueOrContainer Get(string @key) =>
        CallWithPointer(thisPtr => FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), ref _status)
        ))
        );
    
    
    /// <summary>
    /// Lifted through an optional converter, so the result may be null.
    /// </summary>
    public LoroMap GetAttached() =>
        CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroMap.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_attached(
            thisPtr, ref _status)))
        );
    
    
    public LoroValue GetDeepValue() =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_deep_value(
            thisPtr, ref _status)))
        );
    
    
    /// <summary>
    /// Null when the native side reports no editor for the key.
    /// </summary>
    public ulong? GetLastEditor(string @key) =>
        CallWithPointer(thisPtr => FfiConverterOptionalUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_last_editor(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), ref _status)
        ))
        );
    
    
    
    /**
     * Like [`get_or_create_container`], but if the resolved child has a different container type
     * (including different `ContainerID` type like from Root to Normal), the child container will
     * be overwritten by a new container of the specified type.
     */
    public LoroCounter GetOrCreateCounterContainer(string @key, LoroCounter @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroCounter.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_or_create_counter_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroCounter.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Like [`get_or_create_container`], but if the resolved child has a different container type
     * (including different `ContainerID` type like from Root to Normal), the child container will
     * be overwritten by a new container of the specified type.
     */
    public LoroList GetOrCreateListContainer(string @key, LoroList @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_or_create_list_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroList.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Like [`get_or_create_container`], but if the resolved child has a different container type
     * (including different `ContainerID` type like from Root to Normal), the child container will
     * be overwritten by a new container of the specified type.
     */
    public LoroMap GetOrCreateMapContainer(string @key, LoroMap @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroMap.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_or_create_map_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroMap.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Like [`get_or_create_container`], but if the resolved child has a different container type
     * (including different `ContainerID` type like from Root to Normal), the child container will
     * be overwritten by a new container of the specified type.
     */
    public LoroMovableList GetOrCreateMovableListContainer(string @key, LoroMovableList @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroMovableList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_or_create_movable_list_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroMovableList.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Like [`get_or_create_container`], but if the resolved child has a different container type
     * (including different `ContainerID` type like from Root to Normal), the child container will
     * be overwritten by a new container of the specified type.
     */
    public LoroText GetOrCreateTextContainer(string @key, LoroText @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroText.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_or_create_text_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroText.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Like [`get_or_create_container`], but if the resolved child has a different container type
     * (including different `ContainerID` type like from Root to Normal), the child container will
     * be overwritten by a new container of the specified type.
     */
    public LoroTree GetOrCreateTreeContainer(string @key, LoroTree @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroTree.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_or_create_tree_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroTree.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    public LoroValue GetValue() =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_get_value(
            thisPtr, ref _status)))
        );
    
    
    /**
     * Get the id of the container.
     */
    public ContainerId Id() =>
        CallWithPointer(thisPtr => FfiConverterTypeContainerID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_id(
            thisPtr, ref _status)))
        );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public void Insert(string @key, LoroValueLike @v) =>
        
    CallWithPointer((thisPtr) =>
    {
    
    
    
    // Both the key and the value are lowered before the call. A failure is thrown as a lifted
    // LoroError.
    _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
    {
    _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key),FfiConverterTypeLoroValueLike.INSTANCE.Lower(@v),
        ref _status);
    });
    // No result is lifted; errors come back only as exceptions.
    return;
    }
    );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public LoroCounter InsertCounterContainer(string @key, LoroCounter @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroCounter.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert_counter_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroCounter.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public LoroList InsertListContainer(string @key, LoroList @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert_list_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroList.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public LoroMap InsertMapContainer(string @key, LoroMap @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroMap.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert_map_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroMap.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public LoroMovableList InsertMovableListContainer(string @key, LoroMovableList @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroMovableList.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert_movable_list_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroMovableList.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public LoroText InsertTextContainer(string @key, LoroText @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroText.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert_text_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroText.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    
    /**
     * Insert a key-value pair into the map.
     */
    public LoroTree InsertTreeContainer(string @key, LoroTree @child) =>
        CallWithPointer(thisPtr => FfiConverterTypeLoroTree.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_insert_tree_container(
            thisPtr,
        FfiConverterString.INSTANCE.Lower(@key), FfiConverterTypeLoroTree.INSTANCE.Lower(@child),
        ref _status)
        ))
        );
    
    
    /// <summary>
    /// Uses plain RustCall, so no LoroError is lifted from this query.
    /// </summary>
    public bool IsAttached() =>
        CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_is_attached(
            thisPtr, ref _status)))
        );
    
    
    public bool IsDeleted() =>
        CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_is_deleted(
            thisPtr, ref _status)))
        );
    
    
    public bool IsEmpty() =>
        CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_is_empty(
            thisPtr, ref _status)))
        );
    
    
    /// <summary>
    /// Returns a newly lifted list on each call, so changes to it do not reach the map.
    /// </summary>
    public List<string> Keys() =>
        CallWithPointer(thisPtr => FfiConverterSequenceString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_keys(
            thisPtr, ref _status)))
        );
    
    
    /// <summary>
    /// The native length is lifted as a 32-bit unsigned count.
    /// </summary>
    public uint Len() =>
        CallWithPointer(thisPtr => FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_len(
            thisPtr, ref _status)))
        );
    
    
    
    /**
     * Subscribe to the container.
     *
     * The callback will be called when the container is changed.
     * It returns a subscription that can be used to unsubscribe.
     *
     * The events will be emitted after a transaction is committed. A transaction is committed when:
     *
     * - `doc.commit()` is called.
     * - `doc.export(mode)` is called.
     * - `doc.import(data)` is called.
     * - `doc.checkout(version)` is called.
     */
    public Subscription? Subscribe(Subscriber @subscriber) =>
        CallWithPointer(thisPtr => FfiConverterOptionalTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_subscribe(
            thisPtr,
        FfiConverterTypeSubscriber.INSTANCE.Lower(@subscriber), ref _status)
        ))
        );
    
    
    /// <summary>
    /// Returns a newly lifted list on each call, in the order the native side reports.
    /// </summary>
    public List<ValueOrContainer> Values() =>
        CallWithPointer(thisPtr => FfiConverterSequenceTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_loromap_values(
            thisPtr, ref _status)))
        );
    
    
    
    
}
