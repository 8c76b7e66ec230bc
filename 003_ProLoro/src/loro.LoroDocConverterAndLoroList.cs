/*
 * Connects Loro document and list objects to a native library through raw handle pointers.
 * LoroList wraps one native list handle and runs each list operation through CallWithPointer. That
 * method raises a call counter, passes the native function a pointer from the clone call, and
 * lowers the counter afterwards, so the handle is freed only once Destroy has run and no call is
 * in flight. The two converter classes turn wrappers into raw pointers and back, and store
 * pointers in a BigEndianStream as 8-byte longs. Fallible native calls go through
 * RustCallWithError with the LoroError converter, the rest through RustCall, and results are
 * lifted by type-specific converters.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Pro.Loro;
/// <summary>
/// Converts between a LoroDoc wrapper and its native pointer for the FFI layer; INSTANCE is the
/// shared converter used by other code.
/// </summary>
internal class FfiConverterTypeLoroDoc : FfiConverter<LoroDoc, nint>
{
    public static FfiConverterTypeLoroDoc INSTANCE = new FfiConverterTypeLoroDoc();

    /// <summary>
    /// Gets the pointer through the document's own CallWithPointer, so its call-counter rules apply
    /// while the pointer is produced.
    /// </summary>
    public override nint Lower(LoroDoc value)
    {
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    /// <summary>
    /// Wraps the raw pointer in a new LoroDoc; from then on that wrapper holds the handle.
    /// </summary>
    public override LoroDoc Lift(nint value)
    {
        return new LoroDoc(value);
    }

    /// <summary>
    /// Reads the 64-bit value written by Write and lifts it into a new wrapper.
    /// </summary>
    public override LoroDoc Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    /// <summary>
    /// Always 8 bytes, the size of the long that Write emits, whatever the pointer width of the
    /// process.
    /// </summary>
    public override int AllocationSize(LoroDoc value)
    {
        return 8;
    }

    /// <summary>
    /// Lowers the document and widens the pointer to Int64, so Read can restore it from the same 8
    /// bytes.
    /// </summary>
    public override void Write(LoroDoc value, BigEndianStream stream)
    {
        stream.WriteLong(((IntPtr)Lower(value)).ToInt64());
    }
}
/// <summary>
/// Managed wrapper around a native list handle, released either explicitly through Dispose or
/// Destroy, or by the finalizer.
/// </summary>
public class LoroList : ILoroList, IDisposable
{
    /// <summary>
    /// Native handle owned by this wrapper; it is passed straight to the free and clone calls.
    /// </summary>
    protected IntPtr pointer;
    /// <summary>
    /// Set from 0 to 1 by the first Destroy only, so the wrapper's own reference is dropped exactly
    /// once.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// Starts at 1 for the wrapper's own reference; each in-flight call adds one, and the handle is
    /// freed when it reaches 0.
    /// </summary>
    private long _callCounter = 1;

    /// <summary>
    /// Takes over an existing handle without cloning it, as Lift does with pointers returned from
    /// native calls.
    /// </summary>
    public LoroList(IntPtr pointer)
    {
        this.pointer = pointer;
    }
    /// <summary>
    /// Backstop for wrappers that were never disposed; Destroy's flag makes a second release a
    /// no-op.
    /// </summary>
    ~LoroList()
    {
        Destroy();
    }
    /// <summary>
    /// Creates a new native list through the constructor function and chains to the pointer
    /// constructor, so the counter starts at 1.
    /// </summary>
    public LoroList() :
        this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_constructor_lorolist_new(ref _status)
        ))
    { }

    /// <summary>
    /// Releases the native handle; it is reached only from Destroy or DecrementCallCounter once the
    /// counter hits 0.
    /// </summary>
    protected void FreeRustArcPtr()
    {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_loro_ffi_fn_free_lorolist(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Asks the native side for another pointer to the same list; CallWithPointer hands this
    /// pointer, not the stored one, to each call.
    /// </summary>
    protected IntPtr CloneRustArcPtr()
    {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_lorolist(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Drops the wrapper's own reference; if calls are in flight, the last of them frees the handle
    /// instead.
    /// </summary>
    public void Destroy()
    {
        // The compare-exchange lets only the first caller through, so repeated Dispose or a later
        // finalizer cannot decrement twice.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0)
        {
            // Example: a call in flight holds the counter at 2; Destroy takes it to 1 without
            // freeing, and the call's finally takes it to 0 and frees.
            if (Interlocked.Decrement(ref _callCounter) == 0)
            {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose()
    {
        Destroy();
        // The handle is already handled by Destroy, so the finalizer is skipped.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Uses a compare-exchange retry loop so that a read value of 0 never turns back into 1 after
    /// the handle is freed.
    /// </summary>
    private void IncrementCallCounter()
    {
        long currentCount;
        do
        {
            currentCount = Interlocked.Read(ref _callCounter);
            // A counter of 0 means the handle was freed, so new calls are refused.
            if (currentCount == 0)
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            // Checked before adding so the counter cannot wrap around to a negative value.
            if (currentCount == long.MaxValue)
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
        } while (Interlocked.CompareExchange(ref _callCounter, currentCount + 1, currentCount) != currentCount);
    }

    /// <summary>
    /// Pairs with IncrementCallCounter; the call that brings the counter to 0 after Destroy does
    /// the freeing.
    /// </summary>
    private void DecrementCallCounter()
    {
        if (Interlocked.Decrement(ref _callCounter) == 0)
        {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Keeps the handle alive for the whole action; the finally block lowers the counter even when
    /// the action throws.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action)
    {
        this.IncrementCallCounter();
        try
        {
            // The clone happens after the increment, so the handle cannot be freed between the
            // check and the clone.
            action(this.CloneRustArcPtr());
        }
        finally
        {
            this.DecrementCallCounter();
        }
    }
    /// <summary>
    /// Same as the Action overload but returns the function's result, which every value-returning
    /// method relies on.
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
    /// <summary>
    /// Clear and the other mutating methods use RustCallWithError, so a native failure is raised
    /// through the LoroError converter.
    /// </summary>
    public void Clear()
    {
        CallWithPointer(thisPtr => {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_clear(
                thisPtr, ref _status)
        );
        }
        );
    }

    /// <summary>
    /// Both arguments are passed as unsigned 32-bit values; any range check on pos and len is done
    /// on the native side.
    /// </summary>
    public void Delete(uint pos, uint len)
    {
        CallWithPointer(thisPtr => {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_delete(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterUInt32.INSTANCE.Lower(len), ref _status)
        );
        }
        );
    }

    /// <summary>
    /// The optional converter yields null when the native side reports no document.
    /// </summary>
    public LoroDoc? Doc()
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroDoc.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_doc(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// Returns null through the optional converter when nothing is found for the index.
    /// </summary>
    public ValueOrContainer? Get(uint index)
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeValueOrContainer.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_get(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(index), ref _status)
)));
    }

    /// <summary>
    /// Returns a new, separate LoroList wrapper with its own handle, or null from the optional
    /// converter.
    /// </summary>
    public LoroList? GetAttached()
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroList.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_get_attached(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// The side argument is lowered through its own converter; a missing cursor comes back as null.
    /// </summary>
    public Cursor? GetCursor(uint pos, Side side)
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeCursor.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_get_cursor(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeSide.INSTANCE.Lower(side), ref _status)
)));
    }

    /// <summary>
    /// Lifted through the non-optional LoroValue converter, so a value is always returned unless
    /// the call throws.
    /// </summary>
    public LoroValue GetDeepValue()
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_get_deep_value(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// Null from the optional ID converter when no ID is returned for the position.
    /// </summary>
    public Id? GetIdAt(uint pos)
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_get_id_at(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), ref _status)
)));
    }

    /// <summary>
    /// Uses the same LoroValue converter as GetDeepValue but calls the separate get_value native
    /// function.
    /// </summary>
    public LoroValue GetValue()
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_get_value(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// The container ID is lifted by its own converter; RustCall is used, so no LoroError is mapped
    /// here.
    /// </summary>
    public ContainerId Id()
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeContainerID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_id(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// v is lowered before the native call; insert errors come back as a LoroError through
    /// RustCallWithError.
    /// </summary>
    public void Insert(uint pos, LoroValueLike v)
    {
        CallWithPointer(thisPtr => {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroValueLike.INSTANCE.Lower(v), ref _status)
        );
        }
        );
    }

    /// <summary>
    /// The child is lowered through its converter, and the result is lifted into a new wrapper
    /// distinct from the child.
    /// </summary>
    public LoroCounter InsertCounterContainer(uint pos, LoroCounter child)
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroCounter.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert_counter_container(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroCounter.INSTANCE.Lower(child), ref _status)
)));
    }

    /// <summary>
    /// Lowering the child goes through the child's CallWithPointer, so a disposed child throws
    /// ObjectDisposedException before the native call.
    /// </summary>
    public LoroList InsertListContainer(uint pos, LoroList child)
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroList.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert_list_container(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroList.INSTANCE.Lower(child), ref _status)
)));
    }

    public LoroMap InsertMapContainer(uint pos, LoroMap child)
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroMap.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert_map_container(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroMap.INSTANCE.Lower(child), ref _status)
)));
    }

    public LoroMovableList InsertMovableListContainer(uint pos, LoroMovableList child)
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroMovableList.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert_movable_list_container(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroMovableList.INSTANCE.Lower(child), ref _status)
)));
    }

    public LoroText InsertTextContainer(uint pos, LoroText child)
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroText.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert_text_container(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroText.INSTANCE.Lower(child), ref _status)
)));
    }

    public LoroTree InsertTreeContainer(uint pos, LoroTree child)
    {
        return
            CallWithPointer(thisPtr => FfiConverterTypeLoroTree.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_insert_tree_container(
                thisPtr, FfiConverterUInt32.INSTANCE.Lower(pos), FfiConverterTypeLoroTree.INSTANCE.Lower(child), ref _status)
)));
    }

    /// <summary>
    /// The native boolean is converted by the Boolean converter, like IsDeleted and IsEmpty.
    /// </summary>
    public bool IsAttached()
    {
        return
            CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_is_attached(
                thisPtr, ref _status)
)));
    }

    public bool IsDeleted()
    {
        return
            CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_is_deleted(
                thisPtr, ref _status)
)));
    }

    public bool IsEmpty()
    {
        return
            CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_is_empty(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// Length comes back as an unsigned 32-bit value, matching the uint positions used by Insert
    /// and Delete.
    /// </summary>
    public uint Len()
    {
        return
            CallWithPointer(thisPtr => FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_len(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// Fallible, unlike the getters; the optional converter gives null when no value is returned.
    /// </summary>
    public LoroValue? Pop()
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroValue.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_pop(
                thisPtr, ref _status)
)));
    }

    /// <summary>
    /// Same lowering and error path as Insert, without a position argument.
    /// </summary>
    public void Push(LoroValueLike v)
    {
        CallWithPointer(thisPtr => {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_push(
                thisPtr, FfiConverterTypeLoroValueLike.INSTANCE.Lower(v), ref _status)
        );
        }
        );
    }

    /// <summary>
    /// The subscriber is lowered to the native side; null means no subscription came back.
    /// </summary>
    public Subscription? Subscribe(Subscriber subscriber)
    {
        return
            CallWithPointer(thisPtr => FfiConverterOptionalTypeSubscription.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_subscribe(
                thisPtr, FfiConverterTypeSubscriber.INSTANCE.Lower(subscriber), ref _status)
)));
    }

    /// <summary>
    /// The sequence converter builds a new managed List from the native result.
    /// </summary>
    public List<LoroValue> ToVec()
    {
        return
            CallWithPointer(thisPtr => FfiConverterSequenceTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
            _UniFFILib.uniffi_loro_ffi_fn_method_lorolist_to_vec(
                thisPtr, ref _status)
)));
    }
}
/// <summary>
/// Converts between LoroList wrappers and native pointers for other generated types and sequences;
/// INSTANCE is shared.
/// </summary>
internal class FfiConverterTypeLoroList : FfiConverter<LoroList, nint>
{
    public static FfiConverterTypeLoroList INSTANCE = new FfiConverterTypeLoroList();

    /// <summary>
    /// Returns a pointer from the clone call, so the wrapper keeps its own handle while the caller
    /// gets a separate one.
    /// </summary>
    public override nint Lower(LoroList value)
    {
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    /// <summary>
    /// Each lift creates a new wrapper whose counter starts at 1 and owns the given handle.
    /// </summary>
    public override LoroList Lift(nint value)
    {
        return new LoroList(value);
    }

    /// <summary>
    /// Reverses Write by reading the 8-byte long back into a pointer.
    /// </summary>
    public override LoroList Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    /// <summary>
    /// Fixed at 8 bytes to match the Int64 written by Write.
    /// </summary>
    public override int AllocationSize(LoroList value)
    {
        return 8;
    }

    /// <summary>
    /// Lowering clones the handle, so each write puts a new pointer into the stream.
    /// </summary>
    public override void Write(LoroList value, BigEndianStream stream)
    {
        stream.WriteLong(((IntPtr)Lower(value)).ToInt64());
    }
}
