/*
 * Wraps a native version vector handle in a reference-counted C# object and defines two records
 * with their buffer converters. Each VersionVector method goes through CallWithPointer, which
 * raises a call counter, clones the native handle, runs the native call, then lowers the counter.
 * The native object is freed once Destroy has run and the counter has reached zero, whichever
 * comes last. FfiConverterTypeVersionVector passes instances across the boundary as raw 8-byte
 * pointers. AbsolutePosition and AwarenessPeerUpdate are serialized field by field through a
 * big-endian stream, and each record spells out its own equality, hashing and printing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace Pro.Loro {
/// <summary>
/// Holds one native handle and shares it safely between threads through the counter and destroy
/// flag below.
/// </summary>
public class VersionVector: IVersionVector, IDisposable {
    /// <summary>
    /// Native handle owned by this instance; native calls never receive it directly, only clones
    /// made by CloneRustArcPtr.
    /// </summary>
    protected IntPtr pointer;
    /// <summary>
    /// Set from 0 to 1 by an atomic compare-exchange, so Destroy removes the instance's own
    /// reference at most once, even if both Dispose and the finalizer run.
    /// </summary>
    int _wasDestroyed = 0;
    /// <summary>
    /// Starts at 1 for the instance's own reference, and each in-flight call adds one. Idle: 1, and
    /// Destroy drops it to 0 and frees. During a call: 2, and Destroy drops it to 1, then the
    /// call's DecrementCallCounter reaches 0 and frees.
    /// </summary>
    long _callCounter = 1;

    /// <summary>
    /// Takes ownership of an existing handle without cloning it; Lift and Decode create instances
    /// this way.
    /// </summary>
    public VersionVector(IntPtr pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Runs only if Dispose was not called; Destroy's flag makes a second call harmless.
    /// </summary>
    ~VersionVector() {
        Destroy();
    }
    
    /// <summary>
    /// Obtains a new handle from the native constructor and hands it to the pointer constructor.
    /// </summary>
    public VersionVector() : 
        this(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
        _UniFFILib.uniffi_loro_ffi_fn_constructor_versionvector_new(ref _status)
        ))
    {}

    
    /// <summary>
    /// Reached only when the counter hits zero, from Destroy or DecrementCallCounter, so the handle
    /// is released once.
    /// </summary>
    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_free_versionvector(pointer, ref _status));
    }

    
    /// <summary>
    /// CallWithPointer passes this clone, not the stored pointer, into each native call.
    /// </summary>
    protected IntPtr CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) => _UniFFILib.uniffi_loro_ffi_fn_clone_versionvector(pointer, ref _status));
    }


    public void Destroy() {
        // Only the first caller wins the flag; its decrement removes the initial reference, and
        // frees at once only if no call is in flight.
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0 && Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    public void Dispose() {
        Destroy();
        // After explicit disposal the finalizer has nothing left to do.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Compare-and-swap loop: it rereads and retries whenever another thread changes the counter
    /// between the read and the swap.
    /// </summary>
    private void IncrementCallCounter() {
        long count;
        do
        {
            count = Interlocked.Read(ref _callCounter);
            // Zero means the handle has already been freed, so no new call may start.
            if (count == 0)
                throw new ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            // Refuses to wrap past the maximum, which would otherwise turn the counter negative.
            if (count == long.MaxValue)
                throw new OverflowException($"'{GetType().Name}' call counter would overflow");
        } while (Interlocked.CompareExchange(ref _callCounter, count + 1, count) != count);
    }

    /// <summary>
    /// If Destroy ran while this call was in flight, this is the decrement that frees the handle.
    /// </summary>
    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The counter is raised before cloning so the handle cannot be freed mid-call; finally lowers
    /// it even when the action throws.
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
    /// Same as the Action overload, but returns the function's result.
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
    /// The argument is lowered through FfiConverterTypeVersionVector, which clones its handle too,
    /// so rhs must not be destroyed.
    /// </summary>
    public VersionVectorDiff Diff(VersionVector rhs)
    {
        return CallWithPointer((thisPtr) => FfiConverterTypeVersionVectorDiff.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_diff(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(rhs),
        ref _status)
)));
    }

    
    
    /// <summary>
    /// Produces the byte form that Decode turns back into a vector.
    /// </summary>
    public byte[] Encode()
    {
        return CallWithPointer((thisPtr) => FfiConverterByteArray.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_encode(thisPtr,
        
        ref _status)
)));
    }

    
    
    public Boolean Eq(VersionVector other)
    {
        return CallWithPointer((thisPtr) => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_eq(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(other),
        ref _status)
)));
    }

    
    
    public void ExtendToIncludeVv(VersionVector other)
    {
        CallWithPointer((thisPtr) => _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_extend_to_include_vv(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(other),
        ref _status)
));
    }

    
    
    /// <summary>
    /// Returns null when the native side reports no value for that peer.
    /// </summary>
    public int? GetLast(ulong peer)
    {
        return CallWithPointer((thisPtr) => FfiConverterOptionalInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_get_last(thisPtr,
        FfiConverterUInt64.INSTANCE.Lower(peer),
        ref _status)
)));
    }

    
    
    /// <summary>
    /// Each version vector argument below is lowered the same way as in Diff, through its own
    /// CallWithPointer.
    /// </summary>
    public List<IdSpan> GetMissingSpan(VersionVector target)
    {
        return CallWithPointer((thisPtr) => FfiConverterSequenceTypeIdSpan.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_get_missing_span(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(target),
        ref _status)
)));
    }

    
    
    public Boolean IncludesId(Id id)
    {
        return CallWithPointer((thisPtr) => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_includes_id(thisPtr,
        FfiConverterTypeID.INSTANCE.Lower(id),
        ref _status)
)));
    }

    
    
    public Boolean IncludesVv(VersionVector other)
    {
        return CallWithPointer((thisPtr) => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_includes_vv(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(other),
        ref _status)
)));
    }

    
    
    public CounterSpan? IntersectSpan(IdSpan target)
    {
        return CallWithPointer((thisPtr) => FfiConverterOptionalTypeCounterSpan.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_intersect_span(thisPtr,
        FfiConverterTypeIdSpan.INSTANCE.Lower(target),
        ref _status)
)));
    }

    
    
    public void Merge(VersionVector other)
    {
        CallWithPointer((thisPtr) => _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_merge(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(other),
        ref _status)
));
    }

    /// <summary>
    /// Null when the native result is absent; otherwise the Ordering lifted from the reply.
    /// </summary>
    public Ordering? PartialCmp(VersionVector other)
    {
        return CallWithPointer((thisPtr) => FfiConverterOptionalTypeOrdering.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_partial_cmp(thisPtr,
        FfiConverterTypeVersionVector.INSTANCE.Lower(other),
        ref _status)
)));
    }

    
    
    public void SetEnd(Id id)
    {
        CallWithPointer((thisPtr) => _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_set_end(thisPtr,
        FfiConverterTypeID.INSTANCE.Lower(id),
        ref _status)
));
    }

    
    
    public void SetLast(Id id)
    {
        CallWithPointer((thisPtr) => _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_set_last(thisPtr,
        FfiConverterTypeID.INSTANCE.Lower(id),
        ref _status)
));
    }

    
    
    public Dictionary<ulong, int> ToHashmap()
    {
        return CallWithPointer((thisPtr) => FfiConverterDictionaryUInt64Int32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_to_hashmap(thisPtr,
        
        ref _status)
)));
    }

    
    
    public Boolean TryUpdateLast(Id id)
    {
        return CallWithPointer((thisPtr) => FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_method_versionvector_try_update_last(thisPtr,
        FfiConverterTypeID.INSTANCE.Lower(id),
        ref _status)
)));
    }

    
    
    /// <summary>
    /// Unlike the instance methods, this call goes through RustCallWithError, so errors reported by
    /// the native side are converted by FfiConverterTypeLoroError. The returned instance owns the
    /// new handle.
    /// </summary>
    public static VersionVector Decode(byte[] bytes)
    {
        return new VersionVector(_UniffiHelpers.RustCallWithError(FfiConverterTypeLoroError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_loro_ffi_fn_constructor_versionvector_decode(
        FfiConverterByteArray.INSTANCE.Lower(bytes),
        ref _status)
));
    }
    
}




/// <summary>
/// Moves vectors across the boundary as handles; no vector data is copied on this side.
/// </summary>
internal class FfiConverterTypeVersionVector: FfiConverter<VersionVector, IntPtr> {
    public static FfiConverterTypeVersionVector INSTANCE = new FfiConverterTypeVersionVector();


    public override IntPtr Lower(VersionVector value) {
        // Returns the clone made inside CallWithPointer, so the receiver gets its own reference.
        // It throws ObjectDisposedException if the vector was already destroyed.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override VersionVector Lift(IntPtr value) {
        // Wraps the incoming handle without cloning; the new object becomes its owner.
        return new VersionVector(value);
    }

    public override VersionVector Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(VersionVector value) {
        // A handle is written as one 64-bit long, hence 8 bytes.
        return 8;
    }
    
    public override void Write(VersionVector value, BigEndianStream stream) {
        // Lowering here clones the handle, so each write serializes a new reference.
        stream.WriteLong(Lower(value).ToInt64());
    }
}








// `record` generates value type equality, which we don't want since we may have cycles
// We provide our own equality that is the same as the default equality, but without checks


// Note: we could omit these classes altogether since record types are presented as tuples in C#
// But that would mean we wouldn't have a central place to check for cycles




public record AbsolutePosition (
    uint @pos, 
    Side @side
): IEquatable<AbsolutePosition> {

    // The default generated ToString increments the stack depth
    public override string ToString() {
        // Builds text such as "AbsolutePosition { pos = 3, side = … }"; the space before the brace
        // is added only when PrintMembers reports it wrote members.
        StringBuilder builder = new StringBuilder();
        builder.Append("AbsolutePosition");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    // Ignore the exact requirements for stack size
    // We assume that when the bindings are generated with checks enabled that
    // the correct depth will be enforced
    protected virtual bool PrintMembers(StringBuilder builder) {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted, instead
        // of overflowing.
        RuntimeHelpers.EnsureSufficientExecutionStack();

        builder.Append("pos = ");
        builder.Append(pos.ToString());
        builder.Append(", side = ");
        builder.Append(side.ToString());
        return true;
    }


    public override int GetHashCode() {
        unchecked { // Wraparound of overflow is desirable behaviour here
            // Folds the type, pos and side into one value with a fixed multiplier; unchecked lets
            // the products wrap instead of throwing.
            return (EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295
                + EqualityComparer<uint>.Default.GetHashCode(pos)) * -1521134295
                + EqualityComparer<Side>.Default.GetHashCode(side);
        }
    }

    /// <summary>
    /// Comparing EqualityContract keeps a derived record from equalling a base one even with the
    /// same pos and side.
    /// </summary>
    public virtual bool Equals(AbsolutePosition? other) {
        return (object)this == other || ((object?)other != null && 
            EqualityContract == other.EqualityContract &&
            EqualityComparer<uint>.Default.Equals(pos, other.pos) &&
            EqualityComparer<Side>.Default.Equals(side, other.side));
    }

    /// <summary>
    /// Copy constructor used by with-expressions; both fields are plain values, so the copy is
    /// independent.
    /// </summary>
    protected AbsolutePosition(AbsolutePosition original)
    {
        this.pos = original.pos;
        this.side = original.side;
    }

    public void Deconstruct(out uint @pos, out Side @side) {
        @pos = this.pos;
        @side = this.side;
    }
}


internal class FfiConverterTypeAbsolutePosition: FfiConverterRustBuffer<AbsolutePosition> {
    public static FfiConverterTypeAbsolutePosition INSTANCE = new FfiConverterTypeAbsolutePosition();

    /// <summary>
    /// Fields are read in the same order Write emits them, pos then side; changing one order
    /// without the other breaks decoding.
    /// </summary>
    public override AbsolutePosition Read(BigEndianStream stream) {
        return new AbsolutePosition(
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterTypeSide.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Total bytes equals the sum of each field's own size, matching what Write emits.
    /// </summary>
    public override int AllocationSize(AbsolutePosition value) {
        return
            FfiConverterUInt32.INSTANCE.AllocationSize(value.pos) +
            FfiConverterTypeSide.INSTANCE.AllocationSize(value.side);
    }

    public override void Write(AbsolutePosition value, BigEndianStream stream) {
        FfiConverterUInt32.INSTANCE.Write(value.pos, stream);
        FfiConverterTypeSide.INSTANCE.Write(value.side, stream);
    }
}




// `record` generates value type equality, which we don't want since we may have cycles
// We provide our own equality that is the same as the default equality, but without checks


// Note: we could omit these classes altogether since record types are presented as tuples in C#
// But that would mean we wouldn't have a central place to check for cycles




public record AwarenessPeerUpdate (
    List<ulong> @updated, 
    List<ulong> @added
): IEquatable<AwarenessPeerUpdate> {

    // The default generated ToString increments the stack depth
    public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("AwarenessPeerUpdate");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    // Ignore the exact requirements for stack size
    // We assume that when the bindings are generated with checks enabled that
    // the correct depth will be enforced
    protected virtual bool PrintMembers(StringBuilder builder) {
        // Same stack guard as in AbsolutePosition.
        RuntimeHelpers.EnsureSufficientExecutionStack();

        builder.Append("updated = ");
        // StringBuilder.Append(object) appends the list's ToString() result rather than its
        // elements.
        builder.Append(updated);
        builder.Append(", added = ");
        builder.Append(added);
        return true;
    }


    public override int GetHashCode() {
        unchecked { // Wraparound of overflow is desirable behaviour here
            // The default comparer for List<ulong> works by reference, so two records holding
            // distinct lists with equal contents usually hash differently.
            return (EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295
                + EqualityComparer<List<ulong>>.Default.GetHashCode(updated)) * -1521134295
                + EqualityComparer<List<ulong>>.Default.GetHashCode(added);
        }
    }

    /// <summary>
    /// Lists are compared by reference as well: equal only when both records hold the same list
    /// instances.
    /// </summary>
    public virtual bool Equals(AwarenessPeerUpdate? other) {
        return (object)this == other || ((object?)other != null && 
            EqualityContract == other.EqualityContract &&
            EqualityComparer<List<ulong>>.Default.Equals(updated, other.updated) &&
            EqualityComparer<List<ulong>>.Default.Equals(added, other.added));
    }

    /// <summary>
    /// The copy shares the same list instances, so mutating a list through a with-copy also changes
    /// the original.
    /// </summary>
    protected AwarenessPeerUpdate(AwarenessPeerUpdate original)
    {
        this.updated = original.updated;
        this.added = original.added;
    }

    public void Deconstruct(out List<ulong> @updated, out List<ulong> @added) {
        @updated = this.updated;
        @added = this.added;
    }
}


internal class FfiConverterTypeAwarenessPeerUpdate: FfiConverterRustBuffer<AwarenessPeerUpdate> {
    public static FfiConverterTypeAwarenessPeerUpdate INSTANCE = new FfiConverterTypeAwarenessPeerUpdate();

    /// <summary>
    /// Reads two length-prefixed sequences in declaration order: updated first, then added.
    /// </summary>
    public override AwarenessPeerUpdate Read(BigEndianStream stream) {
        return new AwarenessPeerUpdate(
            FfiConverterSequenceUInt64.INSTANCE.Read(stream),
            FfiConverterSequenceUInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sum of both sequences' encoded sizes, so it grows with the number of peer ids in each list.
    /// </summary>
    public override int AllocationSize(AwarenessPeerUpdate value) {
        return
            FfiConverterSequenceUInt64.INSTANCE.AllocationSize(value.updated) +
            FfiConverterSequenceUInt64.INSTANCE.AllocationSize(value.added);
    }

    public override void Write(AwarenessPeerUpdate value, BigEndianStream stream) {
        // Write order must match Read: updated before added.
        FfiConverterSequenceUInt64.INSTANCE.Write(value.updated, stream);
        FfiConverterSequenceUInt64.INSTANCE.Write(value.added, stream);
    }
}

}
