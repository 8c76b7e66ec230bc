/*
 * Encodes and decodes nullable values and lists for a byte stream, with one converter class per
 * carried type, each exposing a shared INSTANCE plus Read, AllocationSize and Write. Optional
 * converters put a single tag byte before the payload: 0 means absent, and any other byte means an
 * inner converter's encoding follows. Sequence converters put a 4-byte count first, then each
 * element encoded in turn by that element's own converter. Converters nest by calling one
 * another's INSTANCE, so an optional list of container paths is a tag byte, then a count, then the
 * paths. Read must consume exactly the bytes Write produced, in the same order, and AllocationSize
 * reports that same byte count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Buffers;


namespace Pro.Loro {
/// <summary>
/// Maps a nullable VersionVector to a tag byte, followed, when a value is present, by the bytes
/// FfiConverterTypeVersionVector produces.
/// </summary>
internal class FfiConverterOptionalTypeVersionVector: FfiConverterRustBuffer<VersionVector?> {
    /// <summary>
    /// Shared instance that callers go through; the class has no instance fields, so one object
    /// serves every call.
    /// </summary>
    public static FfiConverterOptionalTypeVersionVector INSTANCE = new FfiConverterOptionalTypeVersionVector();

    /// <summary>
    /// The tag byte is consumed in every case, so the stream ends up just past the tag for null, or
    /// past the whole value otherwise.
    /// </summary>
    public override VersionVector? Read(BigEndianStream stream) {
        // Only 0 means absent; any other tag byte, not just 1, is taken as present and the inner
        // read proceeds.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeVersionVector.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Size is the tag byte plus the inner encoding: a null needs 1 byte, and a vector whose inner
    /// size is 20 needs 21.
    /// </summary>
    public override int AllocationSize(VersionVector? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeVersionVector.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Writes the tag and then the payload, matching the order Read consumes them; a null emits the
    /// single byte 0 and nothing more.
    /// </summary>
    public override void Write(VersionVector? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            // The present tag written is always 1, although Read accepts any nonzero byte.
            stream.WriteByte(1);
            FfiConverterTypeVersionVector.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Same tag-byte layout as the other optional converters, wrapping FfiConverterTypeChangeMeta for a
/// nullable ChangeMeta.
/// </summary>
internal class FfiConverterOptionalTypeChangeMeta: FfiConverterRustBuffer<ChangeMeta?> {
    public static FfiConverterOptionalTypeChangeMeta INSTANCE = new FfiConverterOptionalTypeChangeMeta();

    /// <summary>
    /// Returns null after consuming only the tag when it is 0; otherwise the remaining ChangeMeta
    /// bytes are read by the inner converter.
    /// </summary>
    public override ChangeMeta? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeChangeMeta.INSTANCE.Read(stream);
    }

    /// <summary>
    /// 1 for the tag alone when null, else 1 plus whatever the inner converter reports.
    /// </summary>
    public override int AllocationSize(ChangeMeta? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeChangeMeta.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Emits tag 0 for null, or tag 1 followed by the ChangeMeta encoding.
    /// </summary>
    public override void Write(ChangeMeta? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeChangeMeta.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable CounterSpan as a tag byte plus, when present, the FfiConverterTypeCounterSpan encoding.
/// </summary>
internal class FfiConverterOptionalTypeCounterSpan: FfiConverterRustBuffer<CounterSpan?> {
    public static FfiConverterOptionalTypeCounterSpan INSTANCE = new FfiConverterOptionalTypeCounterSpan();

    public override CounterSpan? Read(BigEndianStream stream) {
        // A 0 tag ends the value here; no CounterSpan bytes follow it in the stream.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeCounterSpan.INSTANCE.Read(stream);
    }

    /// <summary>
    /// For example, a span whose inner size is 16 gives 17; null gives 1.
    /// </summary>
    public override int AllocationSize(CounterSpan? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeCounterSpan.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// The tag must be written before the span so Read can decide whether to parse it.
    /// </summary>
    public override void Write(CounterSpan? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeCounterSpan.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable DiffEvent as a tag byte plus, when present, the FfiConverterTypeDiffEvent encoding.
/// </summary>
internal class FfiConverterOptionalTypeDiffEvent: FfiConverterRustBuffer<DiffEvent?> {
    public static FfiConverterOptionalTypeDiffEvent INSTANCE = new FfiConverterOptionalTypeDiffEvent();

    /// <summary>
    /// Any nonzero tag leads to a full DiffEvent read from the bytes that follow.
    /// </summary>
    public override DiffEvent? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeDiffEvent.INSTANCE.Read(stream);
    }

    /// <summary>
    /// The extra 1 accounts for the tag byte that Write always emits.
    /// </summary>
    public override int AllocationSize(DiffEvent? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeDiffEvent.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Tag 0 alone for null; tag 1 then the event otherwise.
    /// </summary>
    public override void Write(DiffEvent? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeDiffEvent.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable Id as a tag byte plus, when present, the FfiConverterTypeID encoding, the same element
/// converter FfiConverterSequenceTypeID uses.
/// </summary>
internal class FfiConverterOptionalTypeID: FfiConverterRustBuffer<Id?> {
    public static FfiConverterOptionalTypeID INSTANCE = new FfiConverterOptionalTypeID();

    /// <summary>
    /// Tag 0 yields null; any other tag is followed by an Id read by FfiConverterTypeID.
    /// </summary>
    public override Id? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeID.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Null costs only the tag byte; a present Id costs 1 plus its own size.
    /// </summary>
    public override int AllocationSize(Id? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeID.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Writes the tag first, then the Id only when one is present.
    /// </summary>
    public override void Write(Id? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeID.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable StyleConfig as a tag byte plus, when present, the FfiConverterTypeStyleConfig encoding.
/// </summary>
internal class FfiConverterOptionalTypeStyleConfig: FfiConverterRustBuffer<StyleConfig?> {
    public static FfiConverterOptionalTypeStyleConfig INSTANCE = new FfiConverterOptionalTypeStyleConfig();

    /// <summary>
    /// A 0 tag returns null without touching any further bytes.
    /// </summary>
    public override StyleConfig? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeStyleConfig.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Tag byte plus inner size, or just the tag for null.
    /// </summary>
    public override int AllocationSize(StyleConfig? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeStyleConfig.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Tag 0 for null; tag 1 then the config otherwise.
    /// </summary>
    public override void Write(StyleConfig? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeStyleConfig.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable UndoItemMeta as a tag byte plus, when present, the FfiConverterTypeUndoItemMeta
/// encoding.
/// </summary>
internal class FfiConverterOptionalTypeUndoItemMeta: FfiConverterRustBuffer<UndoItemMeta?> {
    public static FfiConverterOptionalTypeUndoItemMeta INSTANCE = new FfiConverterOptionalTypeUndoItemMeta();

    /// <summary>
    /// Reads the tag, then the metadata only when the tag is nonzero.
    /// </summary>
    public override UndoItemMeta? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeUndoItemMeta.INSTANCE.Read(stream);
    }

    /// <summary>
    /// 1 for null, else 1 plus the metadata's own size.
    /// </summary>
    public override int AllocationSize(UndoItemMeta? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeUndoItemMeta.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Writes 0 for null, or 1 followed by the metadata bytes.
    /// </summary>
    public override void Write(UndoItemMeta? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeUndoItemMeta.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable ContainerId as a tag byte plus, when present, the FfiConverterTypeContainerID encoding.
/// </summary>
internal class FfiConverterOptionalTypeContainerID: FfiConverterRustBuffer<ContainerId?> {
    public static FfiConverterOptionalTypeContainerID INSTANCE = new FfiConverterOptionalTypeContainerID();

    /// <summary>
    /// Tag 0 means no id; otherwise the id bytes follow straight after the tag.
    /// </summary>
    public override ContainerId? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeContainerID.INSTANCE.Read(stream);
    }

    /// <summary>
    /// An id whose inner size is 9 needs 10 bytes here; null needs 1.
    /// </summary>
    public override int AllocationSize(ContainerId? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeContainerID.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// The tag precedes the id so the reader can tell absence from presence.
    /// </summary>
    public override void Write(ContainerId? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeContainerID.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable ContainerType as a tag byte plus, when present, the FfiConverterTypeContainerType
/// encoding.
/// </summary>
internal class FfiConverterOptionalTypeContainerType: FfiConverterRustBuffer<ContainerType?> {
    public static FfiConverterOptionalTypeContainerType INSTANCE = new FfiConverterOptionalTypeContainerType();

    /// <summary>
    /// A nonzero tag leads to reading a ContainerType with the inner converter.
    /// </summary>
    public override ContainerType? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeContainerType.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Size is the tag byte plus the inner converter's count for the type.
    /// </summary>
    public override int AllocationSize(ContainerType? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeContainerType.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Writes the tag, then the type only when it is not null.
    /// </summary>
    public override void Write(ContainerType? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeContainerType.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable Diff as a tag byte plus, when present, the FfiConverterTypeDiff encoding.
/// </summary>
internal class FfiConverterOptionalTypeDiff: FfiConverterRustBuffer<Diff?> {
    public static FfiConverterOptionalTypeDiff INSTANCE = new FfiConverterOptionalTypeDiff();

    /// <summary>
    /// Returns null on a 0 tag; any other byte leads to a full Diff read.
    /// </summary>
    public override Diff? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeDiff.INSTANCE.Read(stream);
    }

    /// <summary>
    /// 1 for the tag, plus the Diff's own encoded size when present.
    /// </summary>
    public override int AllocationSize(Diff? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeDiff.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Tag 0 alone for null, or tag 1 followed by the diff.
    /// </summary>
    public override void Write(Diff? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeDiff.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable LoroValue as a tag byte plus, when present, the FfiConverterTypeLoroValue encoding.
/// </summary>
internal class FfiConverterOptionalTypeLoroValue: FfiConverterRustBuffer<LoroValue?> {
    public static FfiConverterOptionalTypeLoroValue INSTANCE = new FfiConverterOptionalTypeLoroValue();

    /// <summary>
    /// A 0 tag yields null; otherwise the value that follows is decoded by the inner converter.
    /// </summary>
    public override LoroValue? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroValue.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Only the tag byte for null; otherwise the tag plus the value's own size.
    /// </summary>
    public override int AllocationSize(LoroValue? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroValue.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Writes 0 for null, or 1 then the value's bytes.
    /// </summary>
    public override void Write(LoroValue? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroValue.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable Ordering as a tag byte plus, when present, the FfiConverterTypeOrdering encoding.
/// </summary>
internal class FfiConverterOptionalTypeOrdering: FfiConverterRustBuffer<Ordering?> {
    public static FfiConverterOptionalTypeOrdering INSTANCE = new FfiConverterOptionalTypeOrdering();

    /// <summary>
    /// A nonzero tag is followed by an Ordering read by the inner converter.
    /// </summary>
    public override Ordering? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeOrdering.INSTANCE.Read(stream);
    }

    public override int AllocationSize(Ordering? value) {
        if (value == null) {
            return 1;
        } else {
            // The cast hands the inner converter the non-nullable Ordering it takes; it runs only
            // after the null check, so it never meets a missing value.
            return 1 + FfiConverterTypeOrdering.INSTANCE.AllocationSize((Ordering)value!);
        }
    }

    public override void Write(Ordering? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            // Same cast as in AllocationSize, so both size and write see the same non-nullable
            // value.
            FfiConverterTypeOrdering.INSTANCE.Write((Ordering)value!, stream);
        }
    }
}


/// <summary>
/// Adds a presence tag in front of the list layout of FfiConverterSequenceTypeContainerPath: null
/// is the single byte 0, while an empty list is 1 followed by a zero count, 5 bytes, so the two
/// stay distinct here, unlike in the plain list converter.
/// </summary>
internal class FfiConverterOptionalSequenceTypeContainerPath: FfiConverterRustBuffer<List<ContainerPath>?> {
    public static FfiConverterOptionalSequenceTypeContainerPath INSTANCE = new FfiConverterOptionalSequenceTypeContainerPath();

    /// <summary>
    /// A 0 tag returns null; otherwise the count and the paths are read by the sequence converter.
    /// </summary>
    public override List<ContainerPath>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterSequenceTypeContainerPath.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<ContainerPath>? value) {
        if (value == null) {
            return 1;
        } else {
            // For example, a list of two paths whose sizes are 10 and 6 needs 1 + 4 + 16 = 21
            // bytes.
            return 1 + FfiConverterSequenceTypeContainerPath.INSTANCE.AllocationSize((List<ContainerPath>)value!);
        }
    }

    /// <summary>
    /// Writes the tag, then delegates the count and the elements to the sequence converter.
    /// </summary>
    public override void Write(List<ContainerPath>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterSequenceTypeContainerPath.INSTANCE.Write((List<ContainerPath>)value!, stream);
        }
    }
}


/// <summary>
/// Nullable list of TreeId: a tag byte, then, when present, the list encoding produced by
/// FfiConverterSequenceTypeTreeID.
/// </summary>
internal class FfiConverterOptionalSequenceTypeTreeID: FfiConverterRustBuffer<List<TreeId>?> {
    public static FfiConverterOptionalSequenceTypeTreeID INSTANCE = new FfiConverterOptionalSequenceTypeTreeID();

    /// <summary>
    /// On a nonzero tag, the whole list, count included, is read by the sequence converter.
    /// </summary>
    public override List<TreeId>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterSequenceTypeTreeID.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Null costs 1 byte; a present list costs 1 plus the sequence converter's size, which includes
    /// its own count prefix.
    /// </summary>
    public override int AllocationSize(List<TreeId>? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterSequenceTypeTreeID.INSTANCE.AllocationSize((List<TreeId>)value!);
        }
    }

    /// <summary>
    /// Tag 1 precedes the list even when the list is empty, which keeps an empty list apart from
    /// null.
    /// </summary>
    public override void Write(List<TreeId>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterSequenceTypeTreeID.INSTANCE.Write((List<TreeId>)value!, stream);
        }
    }
}


/// <summary>
/// Nullable map from ulong to CounterSpan: a tag byte, then, when present, the
/// FfiConverterDictionaryUInt64TypeCounterSpan encoding.
/// </summary>
internal class FfiConverterOptionalDictionaryUInt64TypeCounterSpan: FfiConverterRustBuffer<Dictionary<ulong, CounterSpan>?> {
    public static FfiConverterOptionalDictionaryUInt64TypeCounterSpan INSTANCE = new FfiConverterOptionalDictionaryUInt64TypeCounterSpan();

    /// <summary>
    /// A 0 tag gives null; otherwise the map's bytes are read by the dictionary converter.
    /// </summary>
    public override Dictionary<ulong, CounterSpan>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Read(stream);
    }

    /// <summary>
    /// 1 for the tag, plus the dictionary converter's size when a map is present.
    /// </summary>
    public override int AllocationSize(Dictionary<ulong, CounterSpan>? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Tag 0 alone for null; tag 1 then the map encoding otherwise, so an empty map and null stay
    /// distinct.
    /// </summary>
    public override void Write(Dictionary<ulong, CounterSpan>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Nullable map from string to LoroValue: a tag byte, then, when present, the
/// FfiConverterDictionaryStringTypeLoroValue encoding.
/// </summary>
internal class FfiConverterOptionalDictionaryStringTypeLoroValue: FfiConverterRustBuffer<Dictionary<string, LoroValue>?> {
    public static FfiConverterOptionalDictionaryStringTypeLoroValue INSTANCE = new FfiConverterOptionalDictionaryStringTypeLoroValue();

    /// <summary>
    /// Tag 0 yields null; any other byte leads to reading the map that follows.
    /// </summary>
    public override Dictionary<string, LoroValue>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterDictionaryStringTypeLoroValue.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Tag byte alone for null, else the tag plus the map's encoded size.
    /// </summary>
    public override int AllocationSize(Dictionary<string, LoroValue>? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterDictionaryStringTypeLoroValue.INSTANCE.AllocationSize(value!);
        }
    }

    /// <summary>
    /// Writes the tag first, then the map only when it is present.
    /// </summary>
    public override void Write(Dictionary<string, LoroValue>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterDictionaryStringTypeLoroValue.INSTANCE.Write(value!, stream);
        }
    }
}


/// <summary>
/// Encodes a list of ulong as a 4-byte count followed by each element in list order, each written
/// by FfiConverterUInt64.
/// </summary>
internal class FfiConverterSequenceUInt64: FfiConverterRustBuffer<List<ulong>> {
    public static FfiConverterSequenceUInt64 INSTANCE = new FfiConverterSequenceUInt64();

    public override List<ulong> Read(BigEndianStream stream) {
        // The count read here fixes how many elements follow; nothing else in the stream marks the
        // end of the list.
        var length = stream.ReadInt();
        // The count is used as the initial capacity so the list does not regrow while filling; a
        // negative count makes the List constructor throw ArgumentOutOfRangeException.
        var result = new List<ulong>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterUInt64.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ulong> value) {
        // The length prefix is always 4 bytes, matching the int that WriteInt emits.
        int sizeForLength = 4;
        // A null list is sized as just the prefix, because Write emits a zero count for it.
        if (value == null) {
            return sizeForLength;
        }
        // Each element is sized by its own converter and the sizes are summed; LINQ Sum over int
        // is checked, so a total past int.MaxValue throws OverflowException.
        var sizeForItems = value.Select(item => FfiConverterUInt64.INSTANCE.AllocationSize(item)).Sum();
        // For example, three elements whose sizes total 24 give 4 + 24 = 28 bytes.
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ulong> value, BigEndianStream stream) {
        // Null is written as a zero count, the same bytes as an empty list, so Read returns an
        // empty list rather than null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        // The count goes out before the elements, the order in which Read consumes them.
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterUInt64.INSTANCE.Write(item, stream));
    }
}



/// <summary>
/// List of string as a 4-byte count, then each string encoded by FfiConverterString in list order.
/// </summary>
internal class FfiConverterSequenceString: FfiConverterRustBuffer<List<string>> {
    public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();

    public override List<string> Read(BigEndianStream stream) {
        // Drives the loop below; exactly this many strings are read, one after another.
        var length = stream.ReadInt();
        // A negative count makes the List constructor throw ArgumentOutOfRangeException before any
        // string is read.
        var result = new List<string>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterString.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Each string's size comes from FfiConverterString, so strings of different lengths add
    /// different amounts.
    /// </summary>
    public override int AllocationSize(List<string> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        // For example, two strings whose sizes are 7 and 9 give 4 + 16 = 20 bytes.
        var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<string> value, BigEndianStream stream) {
        // A null list produces the same four bytes as an empty one and reads back as an empty
        // list.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        // Count first, then the strings in list order.
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterString.INSTANCE.Write(item, stream));
    }
}



/// <summary>
/// List of byte arrays as a 4-byte count, then each array encoded by FfiConverterByteArray.
/// </summary>
internal class FfiConverterSequenceByteArray: FfiConverterRustBuffer<List<byte[]>> {
    public static FfiConverterSequenceByteArray INSTANCE = new FfiConverterSequenceByteArray();

    public override List<byte[]> Read(BigEndianStream stream) {
        // Each of the count arrays is read in turn; the count is the only bound on the loop.
        var length = stream.ReadInt();
        var result = new List<byte[]>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterByteArray.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Sizes each array with FfiConverterByteArray and adds the 4-byte count.
    /// </summary>
    public override int AllocationSize(List<byte[]> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterByteArray.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<byte[]> value, BigEndianStream stream) {
        // Null is encoded as a zero count, identical to an empty list.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        // The count must precede the arrays so Read knows how many to take.
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterByteArray.INSTANCE.Write(item, stream));
    }
}


/// <summary>
/// List of ValueOrContainer as a 4-byte count, then each item encoded by
/// FfiConverterTypeValueOrContainer.
/// </summary>
internal class FfiConverterSequenceTypeValueOrContainer: FfiConverterRustBuffer<List<ValueOrContainer>> {
    public static FfiConverterSequenceTypeValueOrContainer INSTANCE = new FfiConverterSequenceTypeValueOrContainer();

    public override List<ValueOrContainer> Read(BigEndianStream stream) {
        // Reads the count, then exactly that many items in order.
        var length = stream.ReadInt();
        var result = new List<ValueOrContainer>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeValueOrContainer.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// 4 bytes for the count plus the summed item sizes; an empty list gives 4.
    /// </summary>
    public override int AllocationSize(List<ValueOrContainer> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeValueOrContainer.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ValueOrContainer> value, BigEndianStream stream) {
        // Null and empty both yield a zero count, so null does not survive a round trip.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeValueOrContainer.INSTANCE.Write(item, stream));
    }
}


/// <summary>
/// List of ContainerDiff as a 4-byte count, then each diff encoded by
/// FfiConverterTypeContainerDiff.
/// </summary>
internal class FfiConverterSequenceTypeContainerDiff: FfiConverterRustBuffer<List<ContainerDiff>> {
    public static FfiConverterSequenceTypeContainerDiff INSTANCE = new FfiConverterSequenceTypeContainerDiff();

    public override List<ContainerDiff> Read(BigEndianStream stream) {
        // The count bounds the loop; the diffs follow back to back with no separators.
        var length = stream.ReadInt();
        var result = new List<ContainerDiff>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeContainerDiff.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Count prefix plus each diff's own size.
    /// </summary>
    public override int AllocationSize(List<ContainerDiff> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeContainerDiff.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ContainerDiff> value, BigEndianStream stream) {
        // A null list writes only a zero count.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeContainerDiff.INSTANCE.Write(item, stream));
    }
}


/// <summary>
/// List of ContainerIdAndDiff as a 4-byte count, then each entry encoded by
/// FfiConverterTypeContainerIDAndDiff.
/// </summary>
internal class FfiConverterSequenceTypeContainerIDAndDiff: FfiConverterRustBuffer<List<ContainerIdAndDiff>> {
    public static FfiConverterSequenceTypeContainerIDAndDiff INSTANCE = new FfiConverterSequenceTypeContainerIDAndDiff();

    public override List<ContainerIdAndDiff> Read(BigEndianStream stream) {
        // Reads the count, then that many entries in the order they were written.
        var length = stream.ReadInt();
        var result = new List<ContainerIdAndDiff>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeContainerIDAndDiff.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// 4 bytes for the count plus the sum of the entry sizes.
    /// </summary>
    public override int AllocationSize(List<ContainerIdAndDiff> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeContainerIDAndDiff.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ContainerIdAndDiff> value, BigEndianStream stream) {
        // Null is written as an empty list.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeContainerIDAndDiff.INSTANCE.Write(item, stream));
    }
}


/// <summary>
/// List of ContainerPath as a 4-byte count, then each path encoded by
/// FfiConverterTypeContainerPath; FfiConverterOptionalSequenceTypeContainerPath reuses this layout
/// after its tag byte.
/// </summary>
internal class FfiConverterSequenceTypeContainerPath: FfiConverterRustBuffer<List<ContainerPath>> {
    public static FfiConverterSequenceTypeContainerPath INSTANCE = new FfiConverterSequenceTypeContainerPath();

    public override List<ContainerPath> Read(BigEndianStream stream) {
        // The count read here sets how many paths follow.
        var length = stream.ReadInt();
        var result = new List<ContainerPath>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeContainerPath.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Count prefix plus each path's size; this is the figure the optional converter adds its 1 to.
    /// </summary>
    public override int AllocationSize(List<ContainerPath> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeContainerPath.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ContainerPath> value, BigEndianStream stream) {
        // Null writes a zero count here; the optional converter checks for null before this code
        // is reached.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeContainerPath.INSTANCE.Write(item, stream));
    }
}


/// <summary>
/// List of CursorWithPos as a 4-byte count, then each item encoded by
/// FfiConverterTypeCursorWithPos.
/// </summary>
internal class FfiConverterSequenceTypeCursorWithPos: FfiConverterRustBuffer<List<CursorWithPos>> {
    public static FfiConverterSequenceTypeCursorWithPos INSTANCE = new FfiConverterSequenceTypeCursorWithPos();

    public override List<CursorWithPos> Read(BigEndianStream stream) {
        // Reads the count, then exactly that many cursors in order.
        var length = stream.ReadInt();
        var result = new List<CursorWithPos>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeCursorWithPos.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// 4 bytes for the count plus the summed cursor sizes.
    /// </summary>
    public override int AllocationSize(List<CursorWithPos> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeCursorWithPos.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<CursorWithPos> value, BigEndianStream stream) {
        // Null and empty produce the same zero count.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeCursorWithPos.INSTANCE.Write(item, stream));
    }
}


/// <summary>
/// List of Id as a 4-byte count, then each id encoded by FfiConverterTypeID, the same element
/// converter the optional Id converter uses.
/// </summary>
internal class FfiConverterSequenceTypeID: FfiConverterRustBuffer<List<Id>> {
    public static FfiConverterSequenceTypeID INSTANCE = new FfiConverterSequenceTypeID();

    public override List<Id> Read(BigEndianStream stream) {
        // The count drives the loop; ids follow one after another.
        var length = stream.ReadInt();
        var result = new List<Id>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeID.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// For example, two ids whose sizes are 12 each give 4 + 24 = 28 bytes.
    /// </summary>
    public override int AllocationSize(List<Id> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeID.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<Id> value, BigEndianStream stream) {
        // A null list is written as a zero count and reads back as an empty list.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        // Count first, then the ids in list order, matching Read.
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeID.INSTANCE.Write(item, stream));
    }
}


} // Pro.Loro
