/*
 * Wraps native Loro objects and listener callbacks for C#. FractionalIndex and Frontiers each hold
 * a pointer to a native reference-counted object, call native functions through it, and release it
 * once neither the wrapper's own reference nor any call in flight remains. Each wrapper keeps a
 * call counter that starts at one for its own reference, is raised around every native call, and
 * is dropped once by Destroy; whichever step brings it to zero frees the native pointer. The
 * FfiConverterType classes move these objects across the boundary, as cloned pointers for
 * native-backed objects or as handle-map entries for C# listener implementations. The
 * LocalEphemeralListener callback table lets native code reach a C# listener through that handle.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using Pro.Loro;
using RustBuffer = Pro.Loro.RustBuffer;
namespace Pro.Loro {
    /// <summary>
    /// Owns one native fractional index pointer, obtained from FromBytes, FromHexString or
    /// FfiConverterTypeFractionalIndex.Lift; ToString asks the native side for its text form.
    /// </summary>
    public class FractionalIndex: IDisposable, IFractionalIndex {
        /// <summary>
        /// Native pointer owned by this wrapper. Within this class it is passed only to the free
        /// and clone functions, so callers always receive clones rather than this value.
        /// </summary>
        protected IntPtr pointer;
        /// <summary>
        /// Becomes 1 on the first Destroy, so the wrapper's own reference is dropped once even when
        /// Dispose, the finalizer or several threads all call Destroy.
        /// </summary>
        private int _wasDestroyed = 0;
        /// <summary>
        /// Starts at 1 for the wrapper's own reference, and each CallWithPointer adds one while it
        /// runs. Example: 1, a call raises it to 2, Destroy during that call lowers it to 1, and
        /// the call's end lowers it to 0 and frees the pointer, so the free never happens under an
        /// in-flight call.
        /// </summary>
        private long _callCounter = 1L;

        /// <summary>
        /// Takes ownership of an already obtained native pointer without cloning it; this wrapper
        /// will be the one to free it.
        /// </summary>
        public FractionalIndex(IntPtr pointer) {
            this.pointer = pointer;
        }

        /// <summary>
        /// Drops the wrapper's reference if Dispose was never called, so a forgotten wrapper still
        /// releases its native object after collection.
        /// </summary>
        ~FractionalIndex() {
            Destroy();
        }

        /// <summary>
        /// Releases the native object; reached only from the paths where _callCounter falls to
        /// zero.
        /// </summary>
        protected void FreeRustArcPtr() {
            
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => {_UniFFILib.uniffi_loro_ffi_fn_free_fractionalindex(
                    pointer, ref _status);
                });
            
        }

        /// <summary>
        /// Asks the native side for a second pointer to the same object, leaving the stored pointer
        /// with this wrapper.
        /// </summary>
        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_clone_fractionalindex(pointer, ref _status));
        }

        public void Destroy() {
            // Only the thread that changes the flag from 0 to 1 goes on; every repeat returns
            // here.
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 1) {
                return;
            }

            // Drops the wrapper's own reference. If a call is still running, the counter stays
            // above zero and that call's DecrementCallCounter performs the free instead.
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        public void Dispose() {
            Destroy();
            // Destroy has already run, so the finalizer would only repeat a no-op.
            GC.SuppressFinalize(this);
        }

        private void IncrementCallCounter() {
            var newValue = -1L;
            long oldValue;
            do {
                // Compare-and-swap loop: read and validate the count, then store old+1 only if no
                // other thread changed it in between, otherwise retry.
                oldValue = Interlocked.Read(ref _callCounter);
                // Zero means the native pointer was already freed, so no new call may start.
                if (oldValue == 0) {
                    throw new ObjectDisposedException(
                        $"'{GetType().Name}' object has already been destroyed");
                }
                // Refuses to go past long.MaxValue rather than wrap around to a negative count.
                if (oldValue == long.MaxValue) {
                    throw new OverflowException(
                        $"'{GetType().Name}' call counter would overflow");
                }

                newValue = oldValue + 1;
            } while (Interlocked.CompareExchange(ref _callCounter, newValue, oldValue)
                     != oldValue);
        }

        private void DecrementCallCounter() {
            // Ends a call's hold; reaching zero here means Destroy ran during the call, so this
            // call performs the free.
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        /// <summary>
        /// Runs action with a cloned pointer while the raised counter keeps the object alive; the
        /// finally block drops the hold even if the native call throws.
        /// </summary>
        internal void CallWithPointer(Action<IntPtr> action)
        {
            IncrementCallCounter();
            try {
                action(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        /// <summary>
        /// Same as the Action overload but returns the callback's result; used by ToString and by
        /// FfiConverterTypeFractionalIndex.Lower.
        /// </summary>
        internal T CallWithPointer<T>(Func<IntPtr, T> func)
        {
            IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        
        /// <summary>
        /// Text comes from the native display function and is lifted from the returned buffer into
        /// a C# string.
        /// </summary>
        public override string ToString() {
            return
            CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_fractionalindex_uniffi_trait_display(
        thisPtr, ref _status)
)
))
            ;
        }
        

        
        /// <summary>
        /// Lowers the bytes into a native buffer and wraps the new native object; no error
        /// converter is given, so a native failure goes through the generic RustCall handling.
        /// </summary>
        public static FractionalIndex FromBytes(byte[] @bytes) {
            return new FractionalIndex(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_fractionalindex_from_bytes(
        FfiConverterByteArray.INSTANCE.Lower(@bytes), ref _status)
));
        }
        

        

        

        

        
        /// <summary>
        /// Same as FromBytes, but the input string is lowered through FfiConverterString.
        /// </summary>
        public static FractionalIndex FromHexString(String @str) {
            return new FractionalIndex(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_fractionalindex_from_hex_string(
        FfiConverterString.INSTANCE.Lower(@str), ref _status)
));
        }
        
    }
    
    /// <summary>
    /// Moves FractionalIndex values across the boundary as 64-bit pointers.
    /// </summary>
    internal class FfiConverterTypeFractionalIndex: FfiConverter<FractionalIndex, IntPtr> {
        public static FfiConverterTypeFractionalIndex INSTANCE = new FfiConverterTypeFractionalIndex();

        /// <summary>
        /// Returns the clone made inside CallWithPointer, so the receiver gets its own pointer and
        /// this wrapper's counter is back to its previous value on return.
        /// </summary>
        public override IntPtr Lower(FractionalIndex value) {
            return
            value.CallWithPointer(thisPtr => thisPtr)
            ;
        }

        /// <summary>
        /// Wraps the incoming pointer in a new owning wrapper; each Lift creates a separate wrapper
        /// that frees its own pointer.
        /// </summary>
        public override FractionalIndex Lift(IntPtr value) {
            return new FractionalIndex(value);
        }

        /// <summary>
        /// Reads the pointer as a 64-bit value from the big-endian stream.
        /// </summary>
        public override FractionalIndex Read(BigEndianStream stream) {
            return Lift(new IntPtr(stream.ReadLong()));
        }

        /// <summary>
        /// Always 8 bytes, the width of the long written by Write.
        /// </summary>
        public override int AllocationSize(FractionalIndex value) {
            return 8;
        }

        /// <summary>
        /// Writes a fresh clone from Lower, not the wrapper's stored pointer.
        /// </summary>
        public override void Write(FractionalIndex value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
    
    /// <summary>
    /// Native-backed frontiers using the same counting lifecycle as FractionalIndex, with encoding,
    /// decoding, equality, an emptiness check and conversion to a list of Id values.
    /// </summary>
    public class Frontiers: IDisposable, IFrontiers {
        protected IntPtr pointer;
        private int _wasDestroyed = 0;
        private long _callCounter = 1L;

        public Frontiers(IntPtr pointer) {
            this.pointer = pointer;
        }

        ~Frontiers() {
            Destroy();
        }
        
        /// <summary>
        /// Create a new empty frontiers.
        /// </summary>
        public Frontiers() :
            this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_frontiers_new(
        ref _status)
)) {
        }
        

        protected void FreeRustArcPtr() {
            
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => {_UniFFILib.uniffi_loro_ffi_fn_free_frontiers(
                    pointer, ref _status);
                });
            
        }

        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_clone_frontiers(pointer, ref _status));
        }

        /// <summary>
        /// As in FractionalIndex, only the first call drops the wrapper's reference.
        /// </summary>
        public void Destroy() {
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 1) {
                return;
            }

            // An in-flight call keeps the count above zero, and that call frees on its own
            // decrement.
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        public void Dispose() {
            Destroy();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Raises the count with a retrying compare-and-swap; throws ObjectDisposedException once
        /// the pointer is freed and OverflowException at long.MaxValue.
        /// </summary>
        private void IncrementCallCounter() {
            var newValue = -1L;
            long oldValue;
            do {
                oldValue = Interlocked.Read(ref _callCounter);
                if (oldValue == 0) {
                    throw new ObjectDisposedException(
                        $"'{GetType().Name}' object has already been destroyed");
                }
                if (oldValue == long.MaxValue) {
                    throw new OverflowException(
                        $"'{GetType().Name}' call counter would overflow");
                }

                newValue = oldValue + 1;
            } while (Interlocked.CompareExchange(ref _callCounter, newValue, oldValue)
                     != oldValue);
        }

        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        internal void CallWithPointer(Action<IntPtr> action)
        {
            IncrementCallCounter();
            try {
                action(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        /// <summary>
        /// Every Frontiers method below runs its native call inside this hold.
        /// </summary>
        internal T CallWithPointer<T>(Func<IntPtr, T> func)
        {
            IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        
        /// <summary>
        /// Encode the frontiers into a byte array.
        /// </summary>
        public byte[] Encode() {
            // The native result buffer is lifted into a managed byte array.
            return
            CallWithPointer(thisPtr =>
                FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_frontiers_encode(
        thisPtr, ref _status)
)
))
            ;
        }
            
        

        
        /// <summary>
        /// Check if the frontiers are equal to another frontiers.
        /// </summary>
        public bool Eq(Frontiers @other) {
            // other is lowered inside this object's hold, which clones other's pointer; if other
            // has already been freed, its counter is zero and ObjectDisposedException is thrown
            // before the native call.
            return
            CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_frontiers_eq(
        thisPtr,
        FfiConverterTypeFrontiers.INSTANCE.Lower(@other), ref _status)
)
))
            ;
        }
        

        

        
        /// <summary>
        /// Check if the frontiers are empty.
        /// </summary>
        public bool IsEmpty() {
            // The native boolean result is lifted through FfiConverterBoolean.
            return
            CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_frontiers_is_empty(
        thisPtr, ref _status)
)
))
            ;
        }
        

        
        /// <summary>
        /// Convert the frontiers to a list of IDs.
        /// </summary>
        public List<Id> ToVec() {
            // The returned sequence is lifted into a List<Id> through FfiConverterSequenceTypeID.
            return
            CallWithPointer(thisPtr =>
                FfiConverterSequenceTypeID.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_frontiers_to_vec(
        thisPtr, ref _status)
)
))
            ;
        }
            
        

        
        /// <summary>
        /// Decode a frontiers from a byte array.
        /// </summary>
        public static Frontiers Decode(byte[] @bytes) {
            // Unlike the other constructors, this uses RustCallWithError with
            // FfiConverterTypeLoroError, so a native decoding failure is reported through that
            // Loro error converter rather than the generic path, and no wrapper is created.
            return new Frontiers(
    _UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE, (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_frontiers_decode(
        FfiConverterByteArray.INSTANCE.Lower(@bytes), ref _status)
));
        }
        

        

        

        

        
        /// <summary>
        /// Builds frontiers from one Id, lowered through FfiConverterTypeID.
        /// </summary>
        public static Frontiers FromId(Id @id) {
            return new Frontiers(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_frontiers_from_id(
        FfiConverterTypeID.INSTANCE.Lower(@id), ref _status)
));
        }
        

        

        

        
        /// <summary>
        /// Builds frontiers from a list of Id values, lowered as one sequence.
        /// </summary>
        public static Frontiers FromIds(List<Id> @ids) {
            return new Frontiers(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_frontiers_from_ids(
        FfiConverterSequenceTypeID.INSTANCE.Lower(@ids), ref _status)
));
        }
        
    }
    
    /// <summary>
    /// Moves Frontiers across the boundary as 64-bit pointers; Lower hands out a clone and Lift
    /// takes ownership, as for FractionalIndex.
    /// </summary>
    internal class FfiConverterTypeFrontiers: FfiConverter<Frontiers, IntPtr> {
        public static FfiConverterTypeFrontiers INSTANCE = new FfiConverterTypeFrontiers();

        public override IntPtr Lower(Frontiers value) {
            return
            value.CallWithPointer(thisPtr => thisPtr)
            ;
        }

        public override Frontiers Lift(IntPtr value) {
            return new Frontiers(value);
        }

        public override Frontiers Read(BigEndianStream stream) {
            return Lift(new IntPtr(stream.ReadLong()));
        }

        public override int AllocationSize(Frontiers value) {
            return 8;
        }

        public override void Write(Frontiers value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
    
    /// <summary>
    /// Wraps a native subscriber pointer so C# code can call it, with the same counting lifecycle
    /// as the classes above.
    /// </summary>
    public class JsonPathSubscriberImpl: JsonPathSubscriber, IDisposable {
        protected IntPtr pointer;
        private int _wasDestroyed = 0;
        private long _callCounter = 1L;

        public JsonPathSubscriberImpl(IntPtr pointer) {
            this.pointer = pointer;
        }

        ~JsonPathSubscriberImpl() {
            Destroy();
        }

        protected void FreeRustArcPtr() {
            
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => {_UniFFILib.uniffi_loro_ffi_fn_free_jsonpathsubscriber(
                    pointer, ref _status);
                });
            
        }

        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_clone_jsonpathsubscriber(pointer, ref _status));
        }

        /// <summary>
        /// Drops the wrapper's reference at most once; the native subscriber is freed when no call
        /// still holds it.
        /// </summary>
        public void Destroy() {
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 1) {
                return;
            }

            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        public void Dispose() {
            Destroy();
            GC.SuppressFinalize(this);
        }

        private void IncrementCallCounter() {
            var newValue = -1L;
            long oldValue;
            do {
                oldValue = Interlocked.Read(ref _callCounter);
                if (oldValue == 0) {
                    throw new ObjectDisposedException(
                        $"'{GetType().Name}' object has already been destroyed");
                }
                if (oldValue == long.MaxValue) {
                    throw new OverflowException(
                        $"'{GetType().Name}' call counter would overflow");
                }

                newValue = oldValue + 1;
            } while (Interlocked.CompareExchange(ref _callCounter, newValue, oldValue)
                     != oldValue);
        }

        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        internal void CallWithPointer(Action<IntPtr> action)
        {
            IncrementCallCounter();
            try {
                action(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        internal T CallWithPointer<T>(Func<IntPtr, T> func)
        {
            IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        
        /// <summary>
        /// Forwards the notification to the native subscriber through a cloned pointer; nothing
        /// comes back.
        /// </summary>
        public void OnJsonpathChanged() => 
            CallWithPointer(thisPtr =>
    _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_jsonpathsubscriber_on_jsonpath_changed(
        thisPtr, ref _status)
)
)
                ;
    }
    
    /// <summary>
    /// Lowering and lifting take different routes: Lower stores a C# implementation in handleMap
    /// and passes its handle, while Lift wraps a native pointer in JsonPathSubscriberImpl.
    /// </summary>
    internal class FfiConverterTypeJsonPathSubscriber: FfiConverter<JsonPathSubscriber, IntPtr> {
        public static FfiConverterTypeJsonPathSubscriber INSTANCE = new FfiConverterTypeJsonPathSubscriber();

        /// <summary>
        /// Keeps lowered C# subscribers reachable by handle.
        /// </summary>
        public ConcurrentHandleMap<JsonPathSubscriber> handleMap = new ConcurrentHandleMap<JsonPathSubscriber>();

        public override IntPtr Lower(JsonPathSubscriber value) {
            // Each Lower inserts the value and passes the returned handle, cast to a pointer-sized
            // integer.
            return (IntPtr)(long)handleMap.Insert(value);
        }

        public override JsonPathSubscriber Lift(IntPtr value) {
            return new JsonPathSubscriberImpl(value);
        }

        public override JsonPathSubscriber Read(BigEndianStream stream) {
            return Lift(new IntPtr(stream.ReadLong()));
        }

        public override int AllocationSize(JsonPathSubscriber value) {
            return 8;
        }

        public override void Write(JsonPathSubscriber value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
    
    /// <summary>
    /// Wraps a native ephemeral listener pointer with the same counting lifecycle, so C# code can
    /// deliver updates to it.
    /// </summary>
    public class LocalEphemeralListenerImpl: LocalEphemeralListener, IDisposable {
        protected IntPtr pointer;
        private int _wasDestroyed = 0;
        private long _callCounter = 1L;

        public LocalEphemeralListenerImpl(IntPtr pointer) {
            this.pointer = pointer;
        }

        ~LocalEphemeralListenerImpl() {
            Destroy();
        }

        protected void FreeRustArcPtr() {
            
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => {_UniFFILib.uniffi_loro_ffi_fn_free_localephemerallistener(
                    pointer, ref _status);
                });
            
        }

        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_loro_ffi_fn_clone_localephemerallistener(pointer, ref _status));
        }

        /// <summary>
        /// Drops the wrapper's reference at most once; a call still in progress frees the pointer
        /// on its own decrement.
        /// </summary>
        public void Destroy() {
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 1) {
                return;
            }

            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        public void Dispose() {
            Destroy();
            GC.SuppressFinalize(this);
        }

        private void IncrementCallCounter() {
            var newValue = -1L;
            long oldValue;
            do {
                oldValue = Interlocked.Read(ref _callCounter);
                if (oldValue == 0) {
                    throw new ObjectDisposedException(
                        $"'{GetType().Name}' object has already been destroyed");
                }
                if (oldValue == long.MaxValue) {
                    throw new OverflowException(
                        $"'{GetType().Name}' call counter would overflow");
                }

                newValue = oldValue + 1;
            } while (Interlocked.CompareExchange(ref _callCounter, newValue, oldValue)
                     != oldValue);
        }

        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        internal void CallWithPointer(Action<IntPtr> action)
        {
            IncrementCallCounter();
            try {
                action(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        internal T CallWithPointer<T>(Func<IntPtr, T> func)
        {
            IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            } finally {
                DecrementCallCounter();
            }
        }

        
        /// <summary>
        /// Lowers the update bytes into a native buffer and passes them with a cloned pointer.
        /// </summary>
        public void OnEphemeralUpdate(byte[] @update) => 
            CallWithPointer(thisPtr => _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_method_localephemerallistener_on_ephemeral_update(
        thisPtr, 
        FfiConverterByteArray.INSTANCE.Lower(@update), ref _status)
))
                ;
    }
    
    /// <summary>
    /// Lower stores C# listeners in handleMap and passes handles, while Lift wraps native pointers
    /// in LocalEphemeralListenerImpl.
    /// </summary>
    internal class FfiConverterTypeLocalEphemeralListener: FfiConverter<LocalEphemeralListener, IntPtr> {
        public static FfiConverterTypeLocalEphemeralListener INSTANCE = new FfiConverterTypeLocalEphemeralListener();

        /// <summary>
        /// Lowered C# listeners stay here until native code releases their handle through
        /// UniffiFree.
        /// </summary>
        public ConcurrentHandleMap<LocalEphemeralListener> handleMap = new ConcurrentHandleMap<LocalEphemeralListener>();

        /// <summary>
        /// Each Lower inserts the value and passes the returned handle, cast to a pointer-sized
        /// integer.
        /// </summary>
        public override IntPtr Lower(LocalEphemeralListener value) {
            return (IntPtr)(long)handleMap.Insert(value);
        }

        public override LocalEphemeralListener Lift(IntPtr value) {
            return new LocalEphemeralListenerImpl(value);
        }

        public override LocalEphemeralListener Read(BigEndianStream stream) {
            return Lift(new IntPtr(stream.ReadLong()));
        }

        public override int AllocationSize(LocalEphemeralListener value) {
            return 8;
        }

        public override void Write(LocalEphemeralListener value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
    
    /// <summary>
    /// Native entry points for C# LocalEphemeralListener implementations; native code calls through
    /// the vtable with a handle produced by FfiConverterTypeLocalEphemeralListener.Lower.
    /// </summary>
    internal class UniffiCallbackInterfaceLocalEphemeralListener {
        /// <summary>
        /// Resolves the handle back to the C# listener, lifts the update buffer into a byte array
        /// and calls the listener; an unknown handle throws InternalException.
        /// </summary>
        private static void OnEphemeralUpdate(ulong uniffiHandle, RustBuffer @update, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err) {
            LocalEphemeralListener uniffiObj;
            if (!FfiConverterTypeLocalEphemeralListener.INSTANCE.handleMap.TryGet(uniffiHandle, out uniffiObj)) {
                throw new InternalException($"No callback in handlemap '{uniffiHandle}'");
            }
            uniffiObj.OnEphemeralUpdate(
                FfiConverterByteArray.INSTANCE.Lift(@update)
            );
        }

        /// <summary>
        /// Called from native code when a handle is released, so the listener leaves handleMap and
        /// can be collected.
        /// </summary>
        private static void UniffiFree(ulong handle) {
            FfiConverterTypeLocalEphemeralListener.INSTANCE.handleMap.Remove(handle);
        }

        /// <summary>
        /// Delegates are held in static fields so they stay reachable for as long as native code
        /// may call the function pointers made from them.
        /// </summary>
        private static _UniFFILib.UniffiCallbackInterfaceLocalEphemeralListenerMethod0 _m0 =
            new _UniFFILib.UniffiCallbackInterfaceLocalEphemeralListenerMethod0(OnEphemeralUpdate);
        private static _UniFFILib.UniffiCallbackInterfaceFree _callback_interface_free =
            new _UniFFILib.UniffiCallbackInterfaceFree(UniffiFree);

        /// <summary>
        /// Built once from the static delegates; holds the function pointers for the update
        /// callback and for handle release.
        /// </summary>
        public static _UniFFILib.UniffiVTableCallbackInterfaceLocalEphemeralListener _vtable =
            new _UniFFILib.UniffiVTableCallbackInterfaceLocalEphemeralListener
            {
                onEphemeralUpdate = Marshal.GetFunctionPointerForDelegate(_m0),
                uniffiFree = Marshal.GetFunctionPointerForDelegate(_callback_interface_free)
            };

        /// <summary>
        /// Passes the table to the native library by reference.
        /// </summary>
        public static void Register() {
            _UniFFILib.uniffi_loro_ffi_fn_init_callback_vtable_localephemerallistener(ref _vtable);
        }
    }
    
}
