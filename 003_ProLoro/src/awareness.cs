/*
 * Wraps native objects so that .NET code can call them by pointer. Awareness,
 * ChangeAncestorsTravelerImpl and ChangeModifier each hold one native pointer and guard it with a
 * call counter that starts at 1. Their methods, apart from Destroy and Dispose, go through
 * CallWithPointer, which raises the counter and hands a cloned pointer to a native call made via
 * RustCall. Converters lower the arguments and lift the results of that call. Destroy drops the
 * starting count, so the native free runs only when the last call in progress ends. Each
 * FfiConverterType class turns a wrapper into or out of an 8-byte pointer value, and the traveler
 * converter stores managed objects in a ConcurrentHandleMap.
 */
using System;
using System.Collections.Generic;
using System.Threading;

#pragma warning disable 219 // We define literals that we might not end up using.

namespace Pro.Loro {
/// <summary>
/// Maps ulong handles to objects, with every operation done under one lock so that threads can
/// share the map. The first handle issued is 1, so 0 never names an entry, and a handle is not
/// reissued after it is removed.
/// </summary>
internal class ConcurrentHandleMap<T>
{
    Dictionary<ulong, T> map = new Dictionary<ulong, T>();
    object lock_ = new object();
    /// <summary>
    /// Holds the last handle issued: after two inserts it is 2, and the next Insert returns 3.
    /// </summary>
    ulong currentHandle = 0;

    public ulong Insert(T obj)
    {
        lock (lock_)
        {
            // Incrementing before the store is what makes the first handle 1 rather than 0.
            currentHandle = currentHandle + 1;
            map[currentHandle] = obj;
            return currentHandle;
        }
    }

    public bool TryGet(ulong handle, out T result)
    {
        lock (lock_)
        {
            // When the handle is missing, TryGetValue returns false and leaves result at
            // default(T).
            return map.TryGetValue(handle, out result);
        }
    }

    public T Get(ulong handle)
    {
        // A handle that was never issued, or that has already been removed, ends up here as an
        // InternalException.
        if (!TryGet(handle, out T result))
            throw new InternalException("ConcurrentHandleMap: Invalid handle");
        return result;
    }

    public bool Remove(ulong handle)
    {
        // Gives only the success flag and drops the object that was removed.
        return Remove(handle, out T result);
    }

    public bool Remove(ulong handle, out T result)
    {
        lock (lock_)
        {
            // The lookup and the removal share one lock, so no other thread can remove the same
            // handle between them and both callers cannot get true.
            if (map.TryGetValue(handle, out result))
            {
                map.Remove(handle);
                return true;
            }
            return false;
        }
    }
}


/// <summary>
/// Status codes carried as sbyte, one per outcome.
/// </summary>
internal static class UniffiCallbackResponseStatus {
    public static sbyte SUCCESS = 0;

    public static sbyte ERROR = 1;

    public static sbyte UNEXPECTED_ERROR = 2;
}


/// <summary>
/// Moves an Awareness across the native boundary as one 64-bit pointer value.
/// </summary>
internal class FfiConverterTypeAwareness: FfiConverter<Awareness, IntPtr> {
    public static FfiConverterTypeAwareness INSTANCE = new FfiConverterTypeAwareness();

    public override int AllocationSize(Awareness value) {
        // Eight bytes matches the single WriteLong in Write.
        return 8;
    }

    public override IntPtr Lower(Awareness value) {
        // Returns the pointer cloned inside CallWithPointer, so the wrapper's counter is raised
        // only while the clone is made, and the value handed out is a separate reference.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override Awareness Lift(IntPtr value) {
        // The new wrapper starts with a count of 1 and frees this pointer once it is destroyed and
        // idle.
        return new Awareness(value);
    }

    public override Awareness Read(BigEndianStream stream) {
        // Reads a big-endian 64-bit value and treats it as the pointer.
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override void Write(Awareness value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
#pragma warning disable 8625

public interface IAwareness {
    AwarenessPeerUpdate Apply(byte[] encodedPeersInfo);

    byte[] Encode(List<ulong> peers);

    byte[] EncodeAll();

    Dictionary<ulong, PeerInfo> GetAllStates();

    LoroValue GetLocalState();

    ulong Peer();

    List<ulong> RemoveOutdated();

    void SetLocalState(LoroValueLike value);
}


/// <summary>
/// Owns one native reference and frees it once Destroy has run and no call still holds the counter.
/// </summary>
public class Awareness : IAwareness, IDisposable {
    protected IntPtr pointer;
    /// <summary>
    /// Set from 0 to 1 by the first Destroy, so the starting count is dropped just once.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// The 1 stands for the object's own reference, and each call in progress adds 1; reaching 0
    /// triggers the native free.
    /// </summary>
    private long _callCounter = 1;

    /// <summary>
    /// Runs only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~Awareness() {
        Destroy();
    }

    public Awareness(IntPtr pointer) {
        this.pointer = pointer;
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            _UniFFILib.uniffi_loro_ffi_fn_free_awareness(this.pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_awareness(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Destroy the managed resources and free the Rust reference, if this has not already happened.
    /// </summary>
    public void Destroy() {
        // Only the first Destroy gets past this check. With no calls running, the counter goes 1→0
        // and the object is freed at once. With two calls running, the counter goes 3→2, and the
        // second call to finish takes it to 0 and frees it.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose() {
        Destroy();
        // Destroy has already run, so the finalizer would do nothing but delay collection.
        GC.SuppressFinalize(this);
    }

    private void IncrementCallCounter() {
        long currentVal;
        long newVal;
        // Compare-and-swap loop: if another thread changes the counter between the read and the
        // exchange, the exchange fails and the loop reads again.
        do {
            currentVal = Interlocked.Read(ref _callCounter);
            // A counter of 0 means the native object was freed, so no new call may start.
            if (currentVal == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }

            // Stops the increment before it would wrap past long.MaxValue.
            if (currentVal == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }

            newVal = currentVal + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newVal, currentVal) != currentVal);
    }

    /// <summary>
    /// Undoes one IncrementCallCounter; when Destroy has already run, the last call to finish
    /// performs the free here.
    /// </summary>
    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Run a method that needs to read the Rust `Arc<>` pointer.
    /// 
    /// This is different than a typical RwLock: multiple threads can run as
    /// many methods as they want in parallel should be able to run without
    /// blocking.  If Destroy() is called, the Rust object is freed only once all
    /// in-progress calls complete.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            // The action gets its own cloned reference, and the finally block lowers the counter
            // even when the action or the clone throws.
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

    public AwarenessPeerUpdate Apply(byte[] encodedPeersInfo) {
        // The byte array is lowered, the native side applies it, and the returned buffer is lifted
        // into an AwarenessPeerUpdate.
        return CallWithPointer(thisPtr => FfiConverterTypeAwarenessPeerUpdate.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_apply(thisPtr, FfiConverterByteArray.INSTANCE.Lower(encodedPeersInfo), ref _status))));
    }

    public byte[] Encode(List<ulong> peers) {
        // The list of peer ids is lowered as a sequence of UInt64, and the encoded bytes come back
        // lifted as a byte array.
        return CallWithPointer(thisPtr => FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_encode(thisPtr, FfiConverterSequenceUInt64.INSTANCE.Lower(peers), ref _status))));
    }

    public byte[] EncodeAll() {
        return CallWithPointer(thisPtr => FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_encode_all(thisPtr, ref _status))));
    }

    public Dictionary<ulong, PeerInfo> GetAllStates() {
        // The native result is lifted into a new dictionary keyed by peer id.
        return CallWithPointer(thisPtr => FfiConverterDictionaryUInt64TypePeerInfo.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_get_all_states(thisPtr, ref _status))));
    }

    public LoroValue GetLocalState() {
        return CallWithPointer(thisPtr => FfiConverterOptionalTypeLoroValue.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_get_local_state(thisPtr, ref _status))));
    }

    public ulong Peer() {
        return CallWithPointer(thisPtr => FfiConverterUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_peer(thisPtr, ref _status))));
    }

    public List<ulong> RemoveOutdated() {
        // Returns the peer ids that the native side reports as removed.
        return CallWithPointer(thisPtr => FfiConverterSequenceUInt64.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_remove_outdated(thisPtr, ref _status))));
    }

    public void SetLocalState(LoroValueLike value) {
        // Uses the Action overload because nothing is returned; the value is lowered through the
        // LoroValueLike converter.
        CallWithPointer(thisPtr => { _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_awareness_set_local_state(thisPtr, FfiConverterTypeLoroValueLike.INSTANCE.Lower(value), ref _status)); });
    }
}
#pragma warning restore 8625

// Declaration and FfiConverters for ChangeAncestorsTraveler Callback Interface

public class ChangeAncestorsTravelerImpl: ChangeAncestorsTraveler, IDisposable {
    /// <summary>
    /// Native pointer owned by this wrapper; like the fields below, it follows the same counter
    /// rules as in Awareness.
    /// </summary>
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    ~ChangeAncestorsTravelerImpl() {
        Destroy();
    }

    public ChangeAncestorsTravelerImpl(IntPtr pointer) {
        this.pointer = pointer;
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            _UniFFILib.uniffi_loro_ffi_fn_free_changeancestorstraveler(this.pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_changeancestorstraveler(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Destroy the managed resources and free the Rust reference, if this has not already happened.
    /// </summary>
    public void Destroy() {
        // Guarded by the same once-only flag and counter as Awareness.Destroy.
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
    /// Same retry loop as Awareness: it refuses a counter of 0 and stops before long.MaxValue.
    /// </summary>
    private void IncrementCallCounter() {
        long currentVal;
        long newVal;
        do {
            currentVal = Interlocked.Read(ref _callCounter);
            if (currentVal == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }

            if (currentVal == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }

            newVal = currentVal + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newVal, currentVal) != currentVal);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Run a method that needs to read the Rust `Arc<>` pointer.
    /// 
    /// This is different than a typical RwLock: multiple threads can run as
    /// many methods as they want in parallel should be able to run without
    /// blocking.  If Destroy() is called, the Rust object is freed only once all
    /// in-progress calls complete.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            // The clone is passed to the action, and the finally block keeps the counter balanced
            // if the action throws.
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

    public bool Travel(ChangeMeta change) {
        // The ChangeMeta is lowered and the native boolean result is lifted back.
        return CallWithPointer(thisPtr => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_changeancestorstraveler_travel(thisPtr, FfiConverterTypeChangeMeta.INSTANCE.Lower(change), ref _status))));
    }
}


/// <summary>
/// Lower and Lift are not mirror images. Lower stores a managed object in handleMap and passes its
/// handle number, while Lift treats the incoming value as a native pointer and wraps it in
/// ChangeAncestorsTravelerImpl.
/// </summary>
internal class FfiConverterTypeChangeAncestorsTraveler: FfiConverter<ChangeAncestorsTraveler, IntPtr> {
    public static FfiConverterTypeChangeAncestorsTraveler INSTANCE = new FfiConverterTypeChangeAncestorsTraveler();

    /// <summary>
    /// Shared by every use of INSTANCE. Each Lower adds an entry, even for an object already
    /// stored, and nothing in this converter removes entries.
    /// </summary>
    public ConcurrentHandleMap<ChangeAncestorsTraveler> handleMap = new ConcurrentHandleMap<ChangeAncestorsTraveler>();

    public override int AllocationSize(ChangeAncestorsTraveler value) {
        return 8;
    }

    public override IntPtr Lower(ChangeAncestorsTraveler value) {
        // The ulong handle is cast to long to build the IntPtr, so handle 1 becomes pointer value
        // 1.
        return new IntPtr((long)handleMap.Insert(value));
    }

    public override ChangeAncestorsTraveler Lift(IntPtr value) {
        // Wraps the value as a native-backed traveler, which is then freed through the counter
        // rules of the Impl class.
        return new ChangeAncestorsTravelerImpl(value);
    }

    public override ChangeAncestorsTraveler Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override void Write(ChangeAncestorsTraveler value, BigEndianStream stream) {
        // Writes the handle number given by Lower as a big-endian 64-bit value.
        stream.WriteLong(Lower(value).ToInt64());
    }
}
#pragma warning disable 8625

public interface IChangeModifier {
    void SetMessage(string msg);

    void SetTimestamp(long timestamp);
}


/// <summary>
/// Owns one native reference under the same counter scheme as Awareness; the setter methods act on
/// the native change.
/// </summary>
public class ChangeModifier : IChangeModifier, IDisposable {
    protected IntPtr pointer;
    private int _wasDestroyed = 0;
    private long _callCounter = 1;

    ~ChangeModifier() {
        Destroy();
    }

    public ChangeModifier(IntPtr pointer) {
        this.pointer = pointer;
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            _UniFFILib.uniffi_loro_ffi_fn_free_changemodifier(this.pointer, ref status);
        });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
            return _UniFFILib.uniffi_loro_ffi_fn_clone_changemodifier(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Destroy the managed resources and free the Rust reference, if this has not already happened.
    /// </summary>
    public void Destroy() {
        // Only the first call drops the starting count; any later Destroy does nothing.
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
        long currentVal;
        long newVal;
        do {
            // Re-read on every pass so that the exchange compares against the latest value.
            currentVal = Interlocked.Read(ref _callCounter);
            if (currentVal == 0) {
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }

            if (currentVal == long.MaxValue) {
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            }

            newVal = currentVal + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newVal, currentVal) != currentVal);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Run a method that needs to read the Rust `Arc<>` pointer.
    /// 
    /// This is different than a typical RwLock: multiple threads can run as
    /// many methods as they want in parallel should be able to run without
    /// blocking.  If Destroy() is called, the Rust object is freed only once all
    /// in-progress calls complete.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try {
            // Action overload used by both setters, since neither returns a value.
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

    public void SetMessage(string msg) {
        // The string is lowered through the string converter before the native call.
        CallWithPointer(thisPtr => { _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_changemodifier_set_message(thisPtr, FfiConverterString.INSTANCE.Lower(msg), ref _status)); });
    }

    public void SetTimestamp(long timestamp) {
        // The timestamp passes as a signed 64-bit value through the Int64 converter.
        CallWithPointer(thisPtr => { _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_changemodifier_set_timestamp(thisPtr, FfiConverterInt64.INSTANCE.Lower(timestamp), ref _status)); });
    }
}
#pragma warning restore 8625

internal class FfiConverterTypeChangeModifier: FfiConverter<ChangeModifier, IntPtr> {
    public static FfiConverterTypeChangeModifier INSTANCE = new FfiConverterTypeChangeModifier();

    public override int AllocationSize(ChangeModifier value) {
        return 8;
    }

    public override IntPtr Lower(ChangeModifier value) {
        // As with Awareness, the result is a fresh cloned pointer, not the wrapper's own field.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override ChangeModifier Lift(IntPtr value) {
        // The new wrapper takes ownership of the incoming pointer, with a count of 1.
        return new ChangeModifier(value);
    }

    public override ChangeModifier Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override void Write(ChangeModifier value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}

}
