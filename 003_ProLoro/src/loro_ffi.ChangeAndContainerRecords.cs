/*
 * Defines record types for values passed across the native boundary, each paired with a converter
 * that moves it through a big-endian buffer. Every converter's Read, AllocationSize and Write
 * visit the record's fields in one fixed order, handing each field to that field's own converter.
 * Read consumes fields in the order Write emits them, and the stream carries no field names, so
 * reordering one side alone misaligns every field that follows. Records that implement IDisposable
 * pass all their fields to FFIObjectUtil.DisposeAll, and each converter is reached through its
 * static INSTANCE.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 8625
namespace Pro.Loro {
/// <summary>
/// message is read through the optional-string converter, so it can hold null even though it is
/// declared as a non-nullable string.
/// </summary>
public record ChangeMeta(
    uint lamport, 
    Id id, 
    long timestamp, 
    string message, 
    Frontiers deps, 
    uint len
) : IDisposable {
    /// <summary>
    /// Every field goes to DisposeAll in a single call, so a field added to the record must also be
    /// added here or it will not be released.
    /// </summary>
    public void Dispose() {
        FFIObjectUtil.DisposeAll(
            lamport,
            id,
            timestamp,
            message,
            deps,
            len
        );
    }
    
}


class FfiConverterTypeChangeMeta: FfiConverterRustBuffer<ChangeMeta> {
    /// <summary>
    /// Shared instance that callers and other converters use, rather than creating new converters.
    /// </summary>
    public static FfiConverterTypeChangeMeta INSTANCE = new FfiConverterTypeChangeMeta();

    /// <summary>
    /// Fields are read in declaration order: lamport, id, timestamp, message, deps, then len. Each
    /// nested converter advances the stream past exactly what it consumed, so the next read starts
    /// at the following field.
    /// </summary>
    public override ChangeMeta Read(BigEndianStream stream) {
        return new ChangeMeta(
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterTypeID.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterTypeFrontiers.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The buffer size is the sum of the per-field sizes, so it grows with the length of message
    /// and with whatever deps holds. It must agree with the byte count Write actually emits.
    /// </summary>
    public override int AllocationSize(ChangeMeta value) => (
        FfiConverterUInt32.INSTANCE.AllocationSize(value.lamport) +
            FfiConverterTypeID.INSTANCE.AllocationSize(value.id) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.timestamp) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message) +
            FfiConverterTypeFrontiers.INSTANCE.AllocationSize(value.deps) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.len)
    );

    /// <summary>
    /// Must write in exactly the order Read expects; swapping any two of these lines changes the
    /// wire layout.
    /// </summary>
    public override void Write(ChangeMeta value, BigEndianStream stream) {
        FfiConverterUInt32.INSTANCE.Write(value.lamport, stream);
        FfiConverterTypeID.INSTANCE.Write(value.id, stream);
        FfiConverterInt64.INSTANCE.Write(value.timestamp, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        FfiConverterTypeFrontiers.INSTANCE.Write(value.deps, stream);
        FfiConverterUInt32.INSTANCE.Write(value.len, stream);
    }
}




/// <summary>
/// origin, timestamp and commitMsg use optional converters, so null round-trips through the buffer,
/// while immediateRenew is always written as a plain boolean.
/// </summary>
public record CommitOptions(
    string? origin, 
    bool immediateRenew, 
    long? timestamp, 
    string? commitMsg
) {
}


class FfiConverterTypeCommitOptions: FfiConverterRustBuffer<CommitOptions> {
    public static FfiConverterTypeCommitOptions INSTANCE = new FfiConverterTypeCommitOptions();

    /// <summary>
    /// Order on the wire is origin, immediateRenew, timestamp, commitMsg, matching Write below.
    /// </summary>
    public override CommitOptions Read(BigEndianStream stream) {
        return new CommitOptions(
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Null optional fields still contribute to the size, whatever their converters count for an
    /// absent value.
    /// </summary>
    public override int AllocationSize(CommitOptions value) => (
        FfiConverterOptionalString.INSTANCE.AllocationSize(value.origin) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.immediateRenew) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.timestamp) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.commitMsg)
    );

    public override void Write(CommitOptions value, BigEndianStream stream) {
        FfiConverterOptionalString.INSTANCE.Write(value.origin, stream);
        FfiConverterBoolean.INSTANCE.Write(value.immediateRenew, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.timestamp, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.commitMsg, stream);
    }
}




/// <summary>
/// path is a list serialized as a sequence of PathItem, and Dispose hands the list object itself to
/// DisposeAll along with target, isUnknown and diff.
/// </summary>
public record ContainerDiff(
    ContainerId target, 
    List<PathItem> path, 
    bool isUnknown, 
    Diff diff
) : IDisposable {
    public void Dispose() {
        FFIObjectUtil.DisposeAll(
            target,
            path,
            isUnknown,
            diff
        );
    }
    
}


class FfiConverterTypeContainerDiff: FfiConverterRustBuffer<ContainerDiff> {
    public static FfiConverterTypeContainerDiff INSTANCE = new FfiConverterTypeContainerDiff();

    /// <summary>
    /// The path sequence is read between the container id and the boolean, so its encoded length
    /// decides where isUnknown begins.
    /// </summary>
    public override ContainerDiff Read(BigEndianStream stream) {
        return new ContainerDiff(
            FfiConverterTypeContainerID.INSTANCE.Read(stream),
            FfiConverterSequenceTypePathItem.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterTypeDiff.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ContainerDiff value) => (
        FfiConverterTypeContainerID.INSTANCE.AllocationSize(value.target) +
            FfiConverterSequenceTypePathItem.INSTANCE.AllocationSize(value.path) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isUnknown) +
            FfiConverterTypeDiff.INSTANCE.AllocationSize(value.diff)
    );

    /// <summary>
    /// Mirrors Read: target, path, isUnknown, diff.
    /// </summary>
    public override void Write(ContainerDiff value, BigEndianStream stream) {
        FfiConverterTypeContainerID.INSTANCE.Write(value.target, stream);
        FfiConverterSequenceTypePathItem.INSTANCE.Write(value.path, stream);
        FfiConverterBoolean.INSTANCE.Write(value.isUnknown, stream);
        FfiConverterTypeDiff.INSTANCE.Write(value.diff, stream);
    }
}




/// <summary>
/// Pairs a container id with its diff without path or unknown flag; Dispose releases both fields
/// together.
/// </summary>
public record ContainerIdAndDiff(
    ContainerId cid, 
    Diff diff
) : IDisposable {
    public void Dispose() {
        FFIObjectUtil.DisposeAll(
            cid,
            diff
        );
    }
    
}


class FfiConverterTypeContainerIDAndDiff: FfiConverterRustBuffer<ContainerIdAndDiff> {
    public static FfiConverterTypeContainerIDAndDiff INSTANCE = new FfiConverterTypeContainerIDAndDiff();

    /// <summary>
    /// Reads cid first, then the diff that follows it in the buffer.
    /// </summary>
    public override ContainerIdAndDiff Read(BigEndianStream stream) {
        return new ContainerIdAndDiff(
            FfiConverterTypeContainerID.INSTANCE.Read(stream),
            FfiConverterTypeDiff.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ContainerIdAndDiff value) => (
        FfiConverterTypeContainerID.INSTANCE.AllocationSize(value.cid) +
            FfiConverterTypeDiff.INSTANCE.AllocationSize(value.diff)
    );

    public override void Write(ContainerIdAndDiff value, BigEndianStream stream) {
        FfiConverterTypeContainerID.INSTANCE.Write(value.cid, stream);
        FfiConverterTypeDiff.INSTANCE.Write(value.diff, stream);
    }
}




/// <summary>
/// path here is a single Index value rather than a list, and the record has no Dispose.
/// </summary>
public record ContainerPath(
    ContainerId id, 
    Index path
) {
}


class FfiConverterTypeContainerPath: FfiConverterRustBuffer<ContainerPath> {
    public static FfiConverterTypeContainerPath INSTANCE = new FfiConverterTypeContainerPath();

    /// <summary>
    /// Order is id then path; Write below uses the same order.
    /// </summary>
    public override ContainerPath Read(BigEndianStream stream) {
        return new ContainerPath(
            FfiConverterTypeContainerID.INSTANCE.Read(stream),
            FfiConverterTypeIndex.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ContainerPath value) => (
        FfiConverterTypeContainerID.INSTANCE.AllocationSize(value.id) +
            FfiConverterTypeIndex.INSTANCE.AllocationSize(value.path)
    );

    public override void Write(ContainerPath value, BigEndianStream stream) {
        FfiConverterTypeContainerID.INSTANCE.Write(value.id, stream);
        FfiConverterTypeIndex.INSTANCE.Write(value.path, stream);
    }
}




/// <summary>
/// Neither converter checks that start is at most end; both values pass through as read or given.
/// </summary>
public record CounterSpan(
    int start, 
    int end
) {
}


class FfiConverterTypeCounterSpan: FfiConverterRustBuffer<CounterSpan> {
    public static FfiConverterTypeCounterSpan INSTANCE = new FfiConverterTypeCounterSpan();

    public override CounterSpan Read(BigEndianStream stream) {
        return new CounterSpan(
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sum of the sizes of two Int32 fields, one each for start and end.
    /// </summary>
    public override int AllocationSize(CounterSpan value) => (
        FfiConverterInt32.INSTANCE.AllocationSize(value.start) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.end)
    );

    /// <summary>
    /// start is written before end, the order Read relies on.
    /// </summary>
    public override void Write(CounterSpan value, BigEndianStream stream) {
        FfiConverterInt32.INSTANCE.Write(value.start, stream);
        FfiConverterInt32.INSTANCE.Write(value.end, stream);
    }
}




}
#pragma warning restore 8625
