/*
 * Wraps three Rust-owned objects (a style config map, a subscriber and a subscription) as
 * disposable C# classes, and supplies converters that move them and two callback interfaces across
 * the native boundary. Each wrapper holds one native pointer and a call counter that starts at 1.
 * Every method goes through CallWithPointer, which raises the counter, hands the native call a
 * freshly cloned pointer, and lowers the counter afterwards. Destroy drops the initial 1 just
 * once, so the native free runs when the last pending call ends. The callback converters lower a
 * C# object by storing it in a handle map, while all converters serialize as one 8-byte long.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Threading;


#pragma warning disable 8625

namespace Pro.Loro {
    /// <summary>
    /// Outgoing PreCommitCallback objects become handleMap handles; incoming pointers are wrapped
    /// in PreCommitCallbackImpl instead of being looked up in the map.
    /// </summary>
    class FfiConverterTypePreCommitCallback: FfiConverter<PreCommitCallback, IntPtr>
    {
        // Use a handle map to pass the object to Rust on the native side
        public ConcurrentHandleMap<PreCommitCallback> handleMap = new ConcurrentHandleMap<PreCommitCallback>();

        /// <summary>
        /// The handle map is an instance field, so all lowering through this shared instance lands
        /// in one map.
        /// </summary>
        public static FfiConverterTypePreCommitCallback INSTANCE = new FfiConverterTypePreCommitCallback();

        /// <summary>
        /// Each lowering calls Insert again, so passing the same object twice means two Insert
        /// calls; the returned handle is cast to IntPtr for the native side.
        /// </summary>
        public override IntPtr Lower(PreCommitCallback value)
        {
            return (IntPtr) handleMap.Insert(value);
        }

        public override PreCommitCallback Lift(IntPtr value)
        {
            return new PreCommitCallbackImpl(value);
        }

        public override PreCommitCallback Read(BigEndianStream stream)
        {
            // Reads a 64-bit value and lifts it, mirroring Write.
            return Lift(new IntPtr(stream.ReadLong()));
        }

        public override int AllocationSize(PreCommitCallback value)
        {
            // Fixed at 8 bytes to match the single long that Write emits.
            return 8;
        }

        public override void Write(PreCommitCallback value, BigEndianStream stream)
        {
            // Writing lowers first, so it also inserts the value into handleMap.
            stream.WriteLong(Lower(value).ToInt64());
        }
    }

// This "model class" represents a Rust-owned instance of struct `StyleConfigMap`.
public class StyleConfigMap : IStyleConfigMap, IDisposable {
    /// <summary>
    /// Native pointer owned by this wrapper; it is freed only through FreeRustArcPtr once the
    /// counter reaches 0.
    /// </summary>
    protected IntPtr pointer;

    /// <summary>
    /// Flips from 0 to 1 on the first Destroy, so the counter's initial reference is released only
    /// once.
    /// </summary>
    private int _wasDestroyed = 0;
    /// <summary>
    /// The 1 stands for the wrapper's own reference, and each in-flight CallWithPointer adds 1.
    /// Example: one call running gives 2, Destroy brings it to 1, and the call's finally brings it
    /// to 0, which frees the native object.
    /// </summary>
    private long _callCounter = 1;

    // Used by alternative constructors or any methods which return an instance of the same class
    public StyleConfigMap(IntPtr pointer)
    {
        this.pointer = pointer;

    }

    ~StyleConfigMap() {
        // If Dispose is never called, the finalizer still releases the native object.
        Destroy();
    }
    /// <summary>
    /// Asks the native side for a new map and takes ownership of the returned pointer.
    /// </summary>
    public StyleConfigMap(): this(
        _UniffiHelpers.RustCall(_UniFFILib.uniffi_loro_ffi_fn_constructor_styleconfigmap_new)
    ) { }

    protected void FreeRustArcPtr() {
        // Runs only from the path that brings the counter to 0.
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => { _UniFFILib.uniffi_loro_ffi_fn_free_styleconfigmap(pointer, ref status); });
    }

    protected IntPtr CloneRustArcPtr() {
        // Each method call gets its own clone of the pointer rather than the stored one.
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => { return _UniFFILib.uniffi_loro_ffi_fn_clone_styleconfigmap(pointer, ref status);});
    }

    public void Destroy() {
        // Only allow a single call to this method.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // This decrement and check will ensure that if there are any pending (In theory; impossible?)
            // method calls that they will finish before we actually free the underlying rust resources.
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose() {
        Destroy();
        // After Destroy, the finalizer would only repeat a no-op, so it is suppressed.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Compare-and-swap loop that refuses 0 (already freed) and long.MaxValue, then stores
    /// current+1 only if the counter still equals current (newValue - 1). If another thread changed
    /// it in between, the loop reads again and retries.
    /// </summary>
    private void IncrementCallCounter() {
        long newValue;
        do
        {
            long currentValue = Interlocked.Read(ref _callCounter);
            if (currentValue == 0)
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            if (currentValue == long.MaxValue)
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            newValue = currentValue + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newValue, newValue - 1) != newValue - 1);
    }

    private void DecrementCallCounter() {
        // Whichever decrement, here or in Destroy, reaches 0 is the one that frees.
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action) {
        // The counter is raised before cloning so the pointer cannot be freed between the clone
        // and the action; finally lowers it even if the action throws.
        IncrementCallCounter();
        try{
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }
    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        // Same as the void overload, but passes the function's result back.
        IncrementCallCounter();
        try{
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    
    public StyleConfig? Get(string key) {
        // The key is lowered inside the lambda, after the counter is raised; the reply is lifted
        // through the optional converter, so the result may be null.
        return 
            CallWithPointer(thisPtr =>
        FfiConverterOptionalTypeStyleConfig.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_styleconfigmap_get(thisPtr, FfiConverterString.INSTANCE.Lower(key), ref _status)
)));}
    
public void Insert(string key, StyleConfig value) {
            // The key and value are lowered to native form, and the call runs inside
            // CallWithPointer like every other method.
            CallWithPointer(thisPtr =>
        
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_styleconfigmap_insert(thisPtr, FfiConverterString.INSTANCE.Lower(key), FfiConverterTypeStyleConfig.INSTANCE.Lower(value), ref _status)
));
    }
    
public static StyleConfigMap DefaultRichTextConfig() {
        // Alternate constructor: the new wrapper owns the returned pointer with its counter at 1,
        // so the caller should dispose it.
        return new StyleConfigMap(
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_styleconfigmap_default_rich_text_config( ref _status)
));
    }
    
}

/// <summary>
/// No handle map here: StyleConfigMap is Rust-owned, so it crosses as a pointer in both directions.
/// </summary>
class FfiConverterTypeStyleConfigMap: FfiConverter<StyleConfigMap, IntPtr> {
    public static FfiConverterTypeStyleConfigMap INSTANCE = new FfiConverterTypeStyleConfigMap();

    public override IntPtr Lower(StyleConfigMap value)
    {
        // Returns a cloned pointer. The counter drops again when CallWithPointer returns, but the
        // clone remains a separate native reference.
        return value.CallWithPointer(thisPtr => { return thisPtr; });
    }

    public override StyleConfigMap Lift(IntPtr value)
    {
        // The new wrapper takes ownership of the pointer and frees it when destroyed.
        return new StyleConfigMap(value);
    }

    public override StyleConfigMap Read(BigEndianStream stream)
    {
        // Reads the 64-bit pointer written by Write.
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(StyleConfigMap value)
    {
        return 8;
    }

    public override void Write(StyleConfigMap value, BigEndianStream stream)
    {
        // Writes the cloned pointer from Lower as a 64-bit value.
        stream.WriteLong(Lower(value).ToInt64());
    }
}



// This "model class" represents a Rust-owned instance of struct `Subscriber`.
public class SubscriberImpl : Subscriber, IDisposable {
    /// <summary>
    /// Pointer to the native subscriber, held under the same counter rules as StyleConfigMap.
    /// </summary>
    protected IntPtr pointer;

    private int _wasDestroyed = 0;
    /// <summary>
    /// Initial reference is 1, dropped once by Destroy; a value of 0 means freed.
    /// </summary>
    private long _callCounter = 1;

    // Used by alternative constructors or any methods which return an instance of the same class
    public SubscriberImpl(IntPtr pointer)
    {
        this.pointer = pointer;

    }

    ~SubscriberImpl() {
        // Releases the native subscriber if Dispose was skipped.
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => { _UniFFILib.uniffi_loro_ffi_fn_free_subscriber(pointer, ref status); });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => { return _UniFFILib.uniffi_loro_ffi_fn_clone_subscriber(pointer, ref status);});
    }

    public void Destroy() {
        // Only allow a single call to this method.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // This decrement and check will ensure that if there are any pending (In theory; impossible?)
            // method calls that they will finish before we actually free the underlying rust resources.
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
    /// Same compare-and-swap increment as StyleConfigMap, guarding against 0 and overflow.
    /// </summary>
    private void IncrementCallCounter() {
        long newValue;
        do
        {
            long currentValue = Interlocked.Read(ref _callCounter);
            if (currentValue == 0)
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            if (currentValue == long.MaxValue)
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            newValue = currentValue + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newValue, newValue - 1) != newValue - 1);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// Brackets the native call with raise and lower so the pointer stays alive for the call.
    /// </summary>
    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try{
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }
    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try{
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    
    /// <summary>
    /// Lowers the diff event and forwards it to the native subscriber through a cloned pointer.
    /// </summary>
    public void OnDiff(DiffEvent diff) {
            CallWithPointer(thisPtr =>
        
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_subscriber_on_diff(thisPtr, FfiConverterTypeDiffEvent.INSTANCE.Lower(diff), ref _status)
));
    }
    
}

/// <summary>
/// Mirrors the PreCommitCallback converter, with its own handle map for Subscriber objects.
/// </summary>
class FfiConverterTypeSubscriber: FfiConverter<Subscriber, IntPtr> {
    // Use a handle map to pass the object to Rust on the native side
    public ConcurrentHandleMap<Subscriber> handleMap = new ConcurrentHandleMap<Subscriber>();

    public static FfiConverterTypeSubscriber INSTANCE = new FfiConverterTypeSubscriber();

    public override IntPtr Lower(Subscriber value)
    {
        // Stores the C# subscriber in handleMap and passes its handle as the pointer value.
        return (IntPtr) handleMap.Insert(value);
    }

    public override Subscriber Lift(IntPtr value)
    {
        // Incoming pointers are wrapped in SubscriberImpl, not resolved through handleMap.
        return new SubscriberImpl(value);
    }

    public override Subscriber Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(Subscriber value)
    {
        return 8;
    }

    public override void Write(Subscriber value, BigEndianStream stream)
    {
        // Writing inserts into handleMap via Lower before emitting the long.
        stream.WriteLong(Lower(value).ToInt64());
    }
}



// This "model class" represents a Rust-owned instance of struct `Subscription`.
public class Subscription : ISubscription, IDisposable {
    /// <summary>
    /// Native subscription pointer, freed when the counter reaches 0.
    /// </summary>
    protected IntPtr pointer;

    private int _wasDestroyed = 0;
    /// <summary>
    /// Starts at 1 for the wrapper's own reference.
    /// </summary>
    private long _callCounter = 1;

    // Used by alternative constructors or any methods which return an instance of the same class
    public Subscription(IntPtr pointer)
    {
        this.pointer = pointer;

    }

    ~Subscription() {
        // Finalizer fallback; Destroy's flag makes a repeat call harmless.
        Destroy();
    }

    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => { _UniFFILib.uniffi_loro_ffi_fn_free_subscription(pointer, ref status); });
    }

    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => { return _UniFFILib.uniffi_loro_ffi_fn_clone_subscription(pointer, ref status);});
    }

    public void Destroy() {
        // Only allow a single call to this method.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // This decrement and check will ensure that if there are any pending (In theory; impossible?)
            // method calls that they will finish before we actually free the underlying rust resources.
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
    /// Throws ObjectDisposedException once the counter has reached 0, so Detach or Unsubscribe
    /// after disposal fail on the C# side.
    /// </summary>
    private void IncrementCallCounter() {
        long newValue;
        do
        {
            long currentValue = Interlocked.Read(ref _callCounter);
            if (currentValue == 0)
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            if (currentValue == long.MaxValue)
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
            newValue = currentValue + 1;
        }
        while (Interlocked.CompareExchange(ref _callCounter, newValue, newValue - 1) != newValue - 1);
    }

    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    internal void CallWithPointer(Action<IntPtr> action) {
        IncrementCallCounter();
        try{
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }
    internal T CallWithPointer<T>(Func<IntPtr, T> func) {
        IncrementCallCounter();
        try{
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    
    public void Detach() {
        // Native detach takes only the cloned pointer; its effect is decided on the native side.
        CallWithPointer(thisPtr => {
            
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_subscription_detach(thisPtr,  ref _status)
);
        });
    }
    
    
    public void Unsubscribe() {
        // Like Detach, passes only the cloned pointer; this wrapper stays alive until disposed.
        CallWithPointer(thisPtr => {
            
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_subscription_unsubscribe(thisPtr,  ref _status)
);
        });
    }
    }

/// <summary>
/// Pointer-based converter like the StyleConfigMap one, with no handle map.
/// </summary>
class FfiConverterTypeSubscription: FfiConverter<Subscription, IntPtr> {
    public static FfiConverterTypeSubscription INSTANCE = new FfiConverterTypeSubscription();

    public override IntPtr Lower(Subscription value)
    {
        // Hands native code a cloned pointer, leaving this wrapper's own reference untouched.
        return value.CallWithPointer(thisPtr => { return thisPtr; });
    }

    public override Subscription Lift(IntPtr value)
    {
        // The lifted wrapper owns the pointer and should be disposed by its receiver.
        return new Subscription(value);
    }

    public override Subscription Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(Subscription value)
    {
        return 8;
    }

    public override void Write(Subscription value, BigEndianStream stream)
    {
        // Serializes the cloned pointer as one 64-bit value.
        stream.WriteLong(Lower(value).ToInt64());
    }
}

}
