using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Pro.Loro;
//----------------------------------------------------------------------------
//  Children classes: Records
//----------------------------------------------------------------------------
public record IdSpan(
ulong peer, 
CounterSpan counter
)
{
}

/// <summary>
/// The peer is written first as a fixed 8-byte unsigned value, then the counter span. Read takes
/// them back in the same order.
/// </summary>
internal class FfiConverterTypeIdSpan : FfiConverterRustBuffer<IdSpan> {
    public static FfiConverterTypeIdSpan INSTANCE = new FfiConverterTypeIdSpan();

    public override IdSpan Read(BigEndianStream stream) {
        return new IdSpan(
            FfiConverterUInt64.INSTANCE.Read(stream), FfiConverterTypeCounterSpan.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The peer always adds 8 bytes, and the span adds whatever its own converter reports.
    /// </summary>
    public override int AllocationSize(IdSpan value) {
        return (
            FfiConverterUInt64.INSTANCE.AllocationSize(value.peer) +
            FfiConverterTypeCounterSpan.INSTANCE.AllocationSize(value.counter)
        );
    }

    public override void Write(IdSpan value, BigEndianStream stream) {
        FfiConverterUInt64.INSTANCE.Write(value.peer, stream);
        FfiConverterTypeCounterSpan.INSTANCE.Write(value.counter, stream);
    }
}
/**
 * Information about a parsed blob.
 * 
 * If you only need to handle mode=snapshot/updates, you can use [loro_doc_import] and ignore
 * this struct.
 */
public record ImportBlobMetadata(
/**
 * The partial start version vector.
 * 
 * It indicates the sender cannot provides the exact history from the version requested by the
 * recepient.
 * The fields start with `partial` indicate that the exported snapshot doesn't have the complete
 * history from one version to another version.
 * In other words, they will be empty if sender can provide the exact history from the version
 * requested by the recepient.
 */
VersionVector partialStartVv, 
VersionVector partialEndVv, 
/**
 * If the encoding mode is `Updates` or `Snapshot`, `start_timestamp` is equal to `end_timestamp`
 */
long startTimestamp, 
Frontiers startFrontiers, 
long endTimestamp, 
/**
 * The change num of the encoded blob
 */
uint changeNum, 
/**
 * The mode of the encoded blob
 */
string mode
)
: IDisposable
{
    /// <summary>
    /// Every field is passed to DisposeAll, including value-typed timestamps, the count and the
    /// string. DisposeAll is relied on to release the version vectors and frontiers, which appear
    /// to wrap native handles.
    /// </summary>
    public void Dispose() {
        FFIObjectUtil.DisposeAll(partialStartVv, partialEndVv, startTimestamp, startFrontiers, endTimestamp, changeNum, mode);
    }
}

/// <summary>
/// Read, AllocationSize and Write must all agree on this field order: two version vectors, a start
/// timestamp, start frontiers, an end timestamp, the change count and the mode string. The native
/// side decodes by position only, so the order cannot change.
/// </summary>
internal class FfiConverterTypeImportBlobMetadata : FfiConverterRustBuffer<ImportBlobMetadata> {
    public static FfiConverterTypeImportBlobMetadata INSTANCE = new FfiConverterTypeImportBlobMetadata();

    public override ImportBlobMetadata Read(BigEndianStream stream) {
        return new ImportBlobMetadata(
            FfiConverterTypeVersionVector.INSTANCE.Read(stream), FfiConverterTypeVersionVector.INSTANCE.Read(stream), FfiConverterInt64.INSTANCE.Read(stream), FfiConverterTypeFrontiers.INSTANCE.Read(stream), FfiConverterInt64.INSTANCE.Read(stream), FfiConverterUInt32.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The result must equal exactly the number of bytes Write produces. Write goes into a buffer
    /// of this size, so an undercount would overrun it.
    /// </summary>
    public override int AllocationSize(ImportBlobMetadata value) {
        return (
            FfiConverterTypeVersionVector.INSTANCE.AllocationSize(value.partialStartVv) +
            FfiConverterTypeVersionVector.INSTANCE.AllocationSize(value.partialEndVv) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.startTimestamp) +
            FfiConverterTypeFrontiers.INSTANCE.AllocationSize(value.startFrontiers) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.endTimestamp) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.changeNum) +
            FfiConverterString.INSTANCE.AllocationSize(value.mode)
        );
    }

    public override void Write(ImportBlobMetadata value, BigEndianStream stream) {
        FfiConverterTypeVersionVector.INSTANCE.Write(value.partialStartVv, stream);
        FfiConverterTypeVersionVector.INSTANCE.Write(value.partialEndVv, stream);
        FfiConverterInt64.INSTANCE.Write(value.startTimestamp, stream);
        FfiConverterTypeFrontiers.INSTANCE.Write(value.startFrontiers, stream);
        FfiConverterInt64.INSTANCE.Write(value.endTimestamp, stream);
        FfiConverterUInt32.INSTANCE.Write(value.changeNum, stream);
        FfiConverterString.INSTANCE.Write(value.mode, stream);
    }
}
/**
 * Statues of an `import` operation.
 */
public record ImportStatus(
/**
 * The ops that are successfully imported.
 */
Dictionary<ulong, CounterSpan> success, 
Dictionary<ulong, CounterSpan> pending
)
{
}

/// <summary>
/// The second field goes through an optional-dictionary converter while the first does not, so the
/// pending map carries an extra presence marker on the wire. An absent map may arrive as null,
/// while success is always read as a plain dictionary.
/// </summary>
internal class FfiConverterTypeImportStatus : FfiConverterRustBuffer<ImportStatus> {
    public static FfiConverterTypeImportStatus INSTANCE = new FfiConverterTypeImportStatus();

    public override ImportStatus Read(BigEndianStream stream) {
        return new ImportStatus(
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Read(stream), FfiConverterOptionalDictionaryUInt64TypeCounterSpan.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ImportStatus value) {
        return (
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.AllocationSize(value.success) +
            FfiConverterOptionalDictionaryUInt64TypeCounterSpan.INSTANCE.AllocationSize(value.pending)
        );
    }

    public override void Write(ImportStatus value, BigEndianStream stream) {
        FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Write(value.success, stream);
        FfiConverterOptionalDictionaryUInt64TypeCounterSpan.INSTANCE.Write(value.pending, stream);
    }
}
/// <summary>
/// This record owns the values it holds, so disposing the delta disposes every value in the map.
/// </summary>
public record MapDelta(
/**
 * The entries that are updated.
 */
Dictionary<string, ValueOrContainer> updated
)
: IDisposable
{
    public void Dispose() {
        FFIObjectUtil.DisposeAll(updated);
    }
}

/// <summary>
/// Values in the updated map pass through an optional converter, so an entry can hold null. A null
/// value for a key is encoded in its own form and is not the same as the key being missing.
/// </summary>
internal class FfiConverterTypeMapDelta : FfiConverterRustBuffer<MapDelta> {
    public static FfiConverterTypeMapDelta INSTANCE = new FfiConverterTypeMapDelta();

    public override MapDelta Read(BigEndianStream stream) {
        return new MapDelta(
            FfiConverterDictionaryStringOptionalTypeValueOrContainer.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(MapDelta value) {
        return (
            FfiConverterDictionaryStringOptionalTypeValueOrContainer.INSTANCE.AllocationSize(value.updated)
        );
    }

    public override void Write(MapDelta value, BigEndianStream stream) {
        FfiConverterDictionaryStringOptionalTypeValueOrContainer.INSTANCE.Write(value.updated, stream);
    }
}
public record PathItem(
ContainerId container, 
Index index
)
{
}

/// <summary>
/// The container id comes first and the index second, matching the order of the record's
/// parameters.
/// </summary>
internal class FfiConverterTypePathItem : FfiConverterRustBuffer<PathItem> {
    public static FfiConverterTypePathItem INSTANCE = new FfiConverterTypePathItem();

    public override PathItem Read(BigEndianStream stream) {
        return new PathItem(
            FfiConverterTypeContainerID.INSTANCE.Read(stream), FfiConverterTypeIndex.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(PathItem value) {
        return (
            FfiConverterTypeContainerID.INSTANCE.AllocationSize(value.container) +
            FfiConverterTypeIndex.INSTANCE.AllocationSize(value.index)
        );
    }

    public override void Write(PathItem value, BigEndianStream stream) {
        FfiConverterTypeContainerID.INSTANCE.Write(value.container, stream);
        FfiConverterTypeIndex.INSTANCE.Write(value.index, stream);
    }
}
/**
 * Peer information, including the peer's state and timestamp.
 */
public record PeerInfo(
/**
 * The peer's state. It's arbitrary values. Whenever the state of the peer is changed, the
 * timestamp must be updated.
 */
LoroValue state, 
/**
 * The counter of the peer.
 * 
 * Using the same counter for multiple ephemeral store is discouraged.
 * It would be best if you could make sure the same peer id has only one counter globally, as Loro does.
 */
int counter, 
/**
 * The timestamp of the peer.
 */
long timestamp
)
{
}

/// <summary>
/// The counter is written as a signed 32-bit value and the timestamp as a signed 64-bit value. The
/// two must not be swapped or widened without the native definition changing too.
/// </summary>
internal class FfiConverterTypePeerInfo : FfiConverterRustBuffer<PeerInfo> {
    public static FfiConverterTypePeerInfo INSTANCE = new FfiConverterTypePeerInfo();

    /// <summary>
    /// Arguments are read left to right, which gives the field order state, counter, timestamp.
    /// </summary>
    public override PeerInfo Read(BigEndianStream stream) {
        return new PeerInfo(
            FfiConverterTypeLoroValue.INSTANCE.Read(stream), FfiConverterInt32.INSTANCE.Read(stream), FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(PeerInfo value) {
        return (
            FfiConverterTypeLoroValue.INSTANCE.AllocationSize(value.state) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.counter) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.timestamp)
        );
    }

    public override void Write(PeerInfo value, BigEndianStream stream) {
        FfiConverterTypeLoroValue.INSTANCE.Write(value.state, stream);
        FfiConverterInt32.INSTANCE.Write(value.counter, stream);
        FfiConverterInt64.INSTANCE.Write(value.timestamp, stream);
    }
}
