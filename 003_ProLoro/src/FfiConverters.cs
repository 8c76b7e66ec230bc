/*
 * Each converter turns one C# type into bytes on a BigEndianStream and back. Write emits the
 * value, Read consumes the same bytes in the same order, and AllocationSize predicts how many
 * bytes Write will emit. Composite converters nest: a map or list writes a 4-byte count and then
 * hands each key, value or element to that type's shared INSTANCE, while an optional writes a
 * one-byte tag before delegating. The primitive converters also Lift and Lower between the FFI
 * form and the C# value, which for every type but bool is the value itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// Converters for the primitive, optional, sequence and map types the generated code in this folder
// lifts and lowers, in the form of the generated ones beside them.

namespace Pro.Loro {
/// <summary>
/// A byte crosses the FFI unchanged, so Lift and Lower return their argument, and on the stream it
/// takes exactly the one byte AllocationSize reports.
/// </summary>
class FfiConverterUInt8: FfiConverter<byte, byte> {
    public static FfiConverterUInt8 INSTANCE = new FfiConverterUInt8();

    public override byte Lift(byte value) {
        return value;
    }

    public override byte Read(BigEndianStream stream) {
        return stream.ReadByte();
    }

    public override byte Lower(byte value) {
        return value;
    }

    public override int AllocationSize(byte value) {
        return 1;
    }

    public override void Write(byte value, BigEndianStream stream) {
        stream.WriteByte(value);
    }
}

/// <summary>
/// A 32-bit signed integer with identity Lift and Lower. It always takes 4 bytes on the stream, so
/// -1 and int.MaxValue are sized alike.
/// </summary>
class FfiConverterInt32: FfiConverter<int, int> {
    /// <summary>
    /// The maps keyed by UInt64 and the optional Int32 converter below all call this one shared
    /// object rather than creating their own.
    /// </summary>
    public static FfiConverterInt32 INSTANCE = new FfiConverterInt32();

    public override int Lift(int value) {
        return value;
    }

    public override int Read(BigEndianStream stream) {
        return stream.ReadInt();
    }

    public override int Lower(int value) {
        return value;
    }

    public override int AllocationSize(int value) {
        return 4;
    }

    public override void Write(int value, BigEndianStream stream) {
        stream.WriteInt(value);
    }
}

/// <summary>
/// The unsigned counterpart of the Int32 converter. It also takes 4 bytes, but it reads and writes
/// through the stream's own unsigned methods rather than a cast from int.
/// </summary>
class FfiConverterUInt32: FfiConverter<uint, uint> {
    public static FfiConverterUInt32 INSTANCE = new FfiConverterUInt32();

    public override uint Lift(uint value) {
        return value;
    }

    public override uint Read(BigEndianStream stream) {
        return stream.ReadUInt();
    }

    public override uint Lower(uint value) {
        return value;
    }

    public override int AllocationSize(uint value) {
        return 4;
    }

    public override void Write(uint value, BigEndianStream stream) {
        stream.WriteUInt(value);
    }
}

/// <summary>
/// A 64-bit signed integer takes 8 bytes whatever its value. The optional Int64 converter adds its
/// tag byte in front, giving 9.
/// </summary>
class FfiConverterInt64: FfiConverter<long, long> {
    public static FfiConverterInt64 INSTANCE = new FfiConverterInt64();

    public override long Lift(long value) {
        return value;
    }

    public override long Read(BigEndianStream stream) {
        return stream.ReadLong();
    }

    public override long Lower(long value) {
        return value;
    }

    public override int AllocationSize(long value) {
        return 8;
    }

    public override void Write(long value, BigEndianStream stream) {
        stream.WriteLong(value);
    }
}

/// <summary>
/// Unsigned 64-bit values, also 8 bytes each. This converter writes the key of every UInt64-keyed
/// map below.
/// </summary>
class FfiConverterUInt64: FfiConverter<ulong, ulong> {
    public static FfiConverterUInt64 INSTANCE = new FfiConverterUInt64();

    public override ulong Lift(ulong value) {
        return value;
    }

    public override ulong Read(BigEndianStream stream) {
        return stream.ReadULong();
    }

    public override ulong Lower(ulong value) {
        return value;
    }

    public override int AllocationSize(ulong value) {
        return 8;
    }

    public override void Write(ulong value, BigEndianStream stream) {
        stream.WriteULong(value);
    }
}

/// <summary>
/// A double takes 8 bytes on the stream regardless of its value, and Lift and Lower pass it through
/// untouched.
/// </summary>
class FfiConverterDouble: FfiConverter<double, double> {
    public static FfiConverterDouble INSTANCE = new FfiConverterDouble();

    public override double Lift(double value) {
        return value;
    }

    public override double Read(BigEndianStream stream) {
        return stream.ReadDouble();
    }

    public override double Lower(double value) {
        return value;
    }

    public override int AllocationSize(double value) {
        return 8;
    }

    public override void Write(double value, BigEndianStream stream) {
        stream.WriteDouble(value);
    }
}

/// <summary>
/// Booleans cross the FFI as a signed byte, unlike the other primitives here, whose FFI form is the
/// C# type itself.
/// </summary>
class FfiConverterBoolean: FfiConverter<bool, sbyte> {
    public static FfiConverterBoolean INSTANCE = new FfiConverterBoolean();

    /// <summary>
    /// Any non-zero byte lifts to true, so 1, 2 and -1 all read as true and only 0 is false.
    /// </summary>
    public override bool Lift(sbyte value) {
        return value != 0;
    }

    public override bool Read(BigEndianStream stream) {
        // Read goes through Lift, so a byte taken from the stream is judged by the same non-zero
        // rule as an FFI argument.
        return Lift(stream.ReadSByte());
    }

    /// <summary>
    /// Lower produces only 1 or 0, and Write uses it, so a written boolean is always one of those
    /// two bytes.
    /// </summary>
    public override sbyte Lower(bool value) {
        return value ? (sbyte)1 : (sbyte)0;
    }

    public override int AllocationSize(bool value) {
        // The (sbyte)1 widens to the int 1, so each boolean is sized as one byte.
        return (sbyte)1;
    }

    public override void Write(bool value, BigEndianStream stream) {
        stream.WriteSByte(Lower(value));
    }
}

/// <summary>
/// A byte array is a 4-byte length followed by the raw bytes. {7, 9} therefore occupies 4 + 2 = 6
/// bytes, and an empty array only the 4 bytes of its length.
/// </summary>
class FfiConverterByteArray: FfiConverterRustBuffer<byte[]> {
    public static FfiConverterByteArray INSTANCE = new FfiConverterByteArray();

    public override byte[] Read(BigEndianStream stream) {
        // The length is read first and tells ReadBytes how many of the following bytes belong to
        // this array. Anything after them is the next value.
        var length = stream.ReadInt();
        return stream.ReadBytes(length);
    }

    public override int AllocationSize(byte[] value) {
        // The value must not be null, here or in Write, because both read its Length.
        return 4 + value.Length;
    }

    public override void Write(byte[] value, BigEndianStream stream) {
        stream.WriteInt(value.Length);
        stream.WriteBytes(value);
    }
}

/// <summary>
/// A string-keyed map whose values may be null. Each entry is a string key, then a one-byte
/// presence tag, then the value only when the tag says it is present.
/// </summary>
internal class FfiConverterDictionaryStringOptionalTypeValueOrContainer: FfiConverterRustBuffer<Dictionary<string, ValueOrContainer?>> {
    public static FfiConverterDictionaryStringOptionalTypeValueOrContainer INSTANCE = new FfiConverterDictionaryStringOptionalTypeValueOrContainer();

    public override Dictionary<string, ValueOrContainer?> Read(BigEndianStream stream) {
        var result = new Dictionary<string, ValueOrContainer?>();
        // The count comes first, and a count of zero or less skips the loop and yields an empty
        // map.
        var len = stream.ReadInt();
        for (int i = 0; i < len; i++) {
            var key = FfiConverterString.INSTANCE.Read(stream);
            var value = FfiConverterOptionalTypeValueOrContainer.INSTANCE.Read(stream);
            // Indexer assignment rather than Add means a key repeated in the stream keeps its last
            // value instead of throwing.
            result[key] = value;
        }
        return result;
    }

    public override int AllocationSize(Dictionary<string, ValueOrContainer?> value) {
        // The size is 4 bytes for the count plus each key's and each value's own size. A null
        // value costs only its 1 tag byte.
        var result = 4;
        foreach (var item in value) {
            result += FfiConverterString.INSTANCE.AllocationSize(item.Key);
            result += FfiConverterOptionalTypeValueOrContainer.INSTANCE.AllocationSize(item.Value);
        }
        return result;
    }

    public override void Write(Dictionary<string, ValueOrContainer?> value, BigEndianStream stream) {
        // The count is Count at the moment of writing, and the pairs follow in the dictionary's
        // enumeration order. Read does not depend on that order.
        stream.WriteInt(value.Count);
        foreach (var item in value) {
            FfiConverterString.INSTANCE.Write(item.Key, stream);
            FfiConverterOptionalTypeValueOrContainer.INSTANCE.Write(item.Value, stream);
        }
    }
}

/// <summary>
/// Same layout as the map above, but the LoroValue entries carry no presence tag and are written
/// straight by the LoroValue converter.
/// </summary>
internal class FfiConverterDictionaryStringTypeLoroValue: FfiConverterRustBuffer<Dictionary<string, LoroValue>> {
    public static FfiConverterDictionaryStringTypeLoroValue INSTANCE = new FfiConverterDictionaryStringTypeLoroValue();

    public override Dictionary<string, LoroValue> Read(BigEndianStream stream) {
        var result = new Dictionary<string, LoroValue>();
        var len = stream.ReadInt();
        for (int i = 0; i < len; i++) {
            var key = FfiConverterString.INSTANCE.Read(stream);
            var value = FfiConverterTypeLoroValue.INSTANCE.Read(stream);
            result[key] = value;
        }
        return result;
    }

    public override int AllocationSize(Dictionary<string, LoroValue> value) {
        // Sized as 4 for the count plus, per entry, the string converter's size for the key and
        // the LoroValue converter's size for the value.
        var result = 4;
        foreach (var item in value) {
            result += FfiConverterString.INSTANCE.AllocationSize(item.Key);
            result += FfiConverterTypeLoroValue.INSTANCE.AllocationSize(item.Value);
        }
        return result;
    }

    public override void Write(Dictionary<string, LoroValue> value, BigEndianStream stream) {
        stream.WriteInt(value.Count);
        foreach (var item in value) {
            FfiConverterString.INSTANCE.Write(item.Key, stream);
            FfiConverterTypeLoroValue.INSTANCE.Write(item.Value, stream);
        }
    }
}

/// <summary>
/// Keys take 8 bytes and values 4, so a map with two entries is sized as 4 + 2 × (8 + 4) = 28
/// bytes.
/// </summary>
internal class FfiConverterDictionaryUInt64Int32: FfiConverterRustBuffer<Dictionary<ulong, int>> {
    public static FfiConverterDictionaryUInt64Int32 INSTANCE = new FfiConverterDictionaryUInt64Int32();

    public override Dictionary<ulong, int> Read(BigEndianStream stream) {
        var result = new Dictionary<ulong, int>();
        var len = stream.ReadInt();
        for (int i = 0; i < len; i++) {
            var key = FfiConverterUInt64.INSTANCE.Read(stream);
            var value = FfiConverterInt32.INSTANCE.Read(stream);
            // A later duplicate key overwrites the earlier entry, so Read can return fewer entries
            // than the stored count.
            result[key] = value;
        }
        return result;
    }

    public override int AllocationSize(Dictionary<ulong, int> value) {
        var result = 4;
        foreach (var item in value) {
            result += FfiConverterUInt64.INSTANCE.AllocationSize(item.Key);
            result += FfiConverterInt32.INSTANCE.AllocationSize(item.Value);
        }
        return result;
    }

    /// <summary>
    /// The value must not be null, because its Count becomes the stored count that Read loops over.
    /// </summary>
    public override void Write(Dictionary<ulong, int> value, BigEndianStream stream) {
        stream.WriteInt(value.Count);
        foreach (var item in value) {
            FfiConverterUInt64.INSTANCE.Write(item.Key, stream);
            FfiConverterInt32.INSTANCE.Write(item.Value, stream);
        }
    }
}

/// <summary>
/// Maps 64-bit keys to CounterSpan values. Each entry is 8 bytes of key plus whatever the
/// CounterSpan converter reports for its value.
/// </summary>
internal class FfiConverterDictionaryUInt64TypeCounterSpan: FfiConverterRustBuffer<Dictionary<ulong, CounterSpan>> {
    public static FfiConverterDictionaryUInt64TypeCounterSpan INSTANCE = new FfiConverterDictionaryUInt64TypeCounterSpan();

    public override Dictionary<ulong, CounterSpan> Read(BigEndianStream stream) {
        var result = new Dictionary<ulong, CounterSpan>();
        var len = stream.ReadInt();
        for (int i = 0; i < len; i++) {
            var key = FfiConverterUInt64.INSTANCE.Read(stream);
            var value = FfiConverterTypeCounterSpan.INSTANCE.Read(stream);
            result[key] = value;
        }
        return result;
    }

    /// <summary>
    /// The total is summed entry by entry, so it grows with the number of entries, and an empty map
    /// still costs 4 bytes.
    /// </summary>
    public override int AllocationSize(Dictionary<ulong, CounterSpan> value) {
        var result = 4;
        foreach (var item in value) {
            result += FfiConverterUInt64.INSTANCE.AllocationSize(item.Key);
            result += FfiConverterTypeCounterSpan.INSTANCE.AllocationSize(item.Value);
        }
        return result;
    }

    public override void Write(Dictionary<ulong, CounterSpan> value, BigEndianStream stream) {
        stream.WriteInt(value.Count);
        foreach (var item in value) {
            FfiConverterUInt64.INSTANCE.Write(item.Key, stream);
            FfiConverterTypeCounterSpan.INSTANCE.Write(item.Value, stream);
        }
    }
}

/// <summary>
/// The PeerInfo counterpart: an 8-byte key, then the PeerInfo converter's bytes, repeated count
/// times after the 4-byte count.
/// </summary>
internal class FfiConverterDictionaryUInt64TypePeerInfo: FfiConverterRustBuffer<Dictionary<ulong, PeerInfo>> {
    public static FfiConverterDictionaryUInt64TypePeerInfo INSTANCE = new FfiConverterDictionaryUInt64TypePeerInfo();

    public override Dictionary<ulong, PeerInfo> Read(BigEndianStream stream) {
        var result = new Dictionary<ulong, PeerInfo>();
        var len = stream.ReadInt();
        for (int i = 0; i < len; i++) {
            // Each entry is read key first, then value, and Write uses the same order. Swapping
            // the order in only one of the two methods would shift every later read.
            var key = FfiConverterUInt64.INSTANCE.Read(stream);
            var value = FfiConverterTypePeerInfo.INSTANCE.Read(stream);
            result[key] = value;
        }
        return result;
    }

    public override int AllocationSize(Dictionary<ulong, PeerInfo> value) {
        var result = 4;
        foreach (var item in value) {
            result += FfiConverterUInt64.INSTANCE.AllocationSize(item.Key);
            result += FfiConverterTypePeerInfo.INSTANCE.AllocationSize(item.Value);
        }
        return result;
    }

    public override void Write(Dictionary<ulong, PeerInfo> value, BigEndianStream stream) {
        stream.WriteInt(value.Count);
        foreach (var item in value) {
            FfiConverterUInt64.INSTANCE.Write(item.Key, stream);
            FfiConverterTypePeerInfo.INSTANCE.Write(item.Value, stream);
        }
    }
}

/// <summary>
/// An optional double: tag 0 alone means null, and tag 1 is followed by the 8-byte double. So 2.5
/// takes 9 bytes and null takes 1.
/// </summary>
internal class FfiConverterOptionalDouble: FfiConverterRustBuffer<double?> {
    public static FfiConverterOptionalDouble INSTANCE = new FfiConverterOptionalDouble();

    public override double? Read(BigEndianStream stream) {
        // Any tag other than 0 counts as present, so only 0 yields null.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterDouble.INSTANCE.Read(stream);
    }

    public override int AllocationSize(double? value) {
        if (value == null) {
            return 1;
        } else {
            // After the null check, the cast unwraps the value for the inner converter.
            return 1 + FfiConverterDouble.INSTANCE.AllocationSize((double)value);
        }
    }

    public override void Write(double? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterDouble.INSTANCE.Write((double)value, stream);
        }
    }
}

/// <summary>
/// An optional 32-bit integer: 1 tag byte, then 4 bytes when a value is present. The tag, not the
/// value, is what tells 0 apart from null.
/// </summary>
internal class FfiConverterOptionalInt32: FfiConverterRustBuffer<int?> {
    public static FfiConverterOptionalInt32 INSTANCE = new FfiConverterOptionalInt32();

    public override int? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterInt32.INSTANCE.Read(stream);
    }

    public override int AllocationSize(int? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterInt32.INSTANCE.AllocationSize((int)value);
        }
    }

    public override void Write(int? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterInt32.INSTANCE.Write((int)value, stream);
        }
    }
}

/// <summary>
/// The same tag scheme for 64-bit integers: 1 byte for null, and 1 + 8 = 9 for a value.
/// </summary>
internal class FfiConverterOptionalInt64: FfiConverterRustBuffer<long?> {
    public static FfiConverterOptionalInt64 INSTANCE = new FfiConverterOptionalInt64();

    public override long? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterInt64.INSTANCE.Read(stream);
    }

    public override int AllocationSize(long? value) {
        if (value == null) {
            return 1;
        } else {
            // Any present long, whether 0 or long.MinValue, is sized as 9 bytes.
            return 1 + FfiConverterInt64.INSTANCE.AllocationSize((long)value);
        }
    }

    public override void Write(long? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterInt64.INSTANCE.Write((long)value, stream);
        }
    }
}

/// <summary>
/// An optional string: null costs 1 byte, while a present string, even an empty one, is tag 1
/// followed by the string converter's own encoding.
/// </summary>
internal class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

    public override string? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    public override int AllocationSize(string? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterString.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterString.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional Cursor: the tag byte, then the Cursor converter's bytes when present. AllocationSize
/// and Write test for null the same way, so their sizes agree.
/// </summary>
internal class FfiConverterOptionalTypeCursor: FfiConverterRustBuffer<Cursor?> {
    public static FfiConverterOptionalTypeCursor INSTANCE = new FfiConverterOptionalTypeCursor();

    public override Cursor? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeCursor.INSTANCE.Read(stream);
    }

    public override int AllocationSize(Cursor? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeCursor.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(Cursor? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeCursor.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// Optional Frontiers follow the same 0/1 tag rule. When the tag is 0, Read returns null without
/// touching the Frontiers converter.
/// </summary>
internal class FfiConverterOptionalTypeFrontiers: FfiConverterRustBuffer<Frontiers?> {
    public static FfiConverterOptionalTypeFrontiers INSTANCE = new FfiConverterOptionalTypeFrontiers();

    public override Frontiers? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeFrontiers.INSTANCE.Read(stream);
    }

    public override int AllocationSize(Frontiers? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeFrontiers.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(Frontiers? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeFrontiers.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroCounter. When present, its size is 1 plus whatever the LoroCounter converter
/// reports for that object.
/// </summary>
internal class FfiConverterOptionalTypeLoroCounter: FfiConverterRustBuffer<LoroCounter?> {
    public static FfiConverterOptionalTypeLoroCounter INSTANCE = new FfiConverterOptionalTypeLoroCounter();

    public override LoroCounter? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroCounter.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroCounter? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroCounter.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroCounter? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroCounter.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroDoc, where the tag comes before the LoroDoc converter's encoding of the document
/// object.
/// </summary>
internal class FfiConverterOptionalTypeLoroDoc: FfiConverterRustBuffer<LoroDoc?> {
    public static FfiConverterOptionalTypeLoroDoc INSTANCE = new FfiConverterOptionalTypeLoroDoc();

    public override LoroDoc? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroDoc.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroDoc? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroDoc.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroDoc? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroDoc.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroList with the same layout: a one-byte presence tag, then the LoroList
/// converter's bytes only when the tag is non-zero.
/// </summary>
internal class FfiConverterOptionalTypeLoroList: FfiConverterRustBuffer<LoroList?> {
    public static FfiConverterOptionalTypeLoroList INSTANCE = new FfiConverterOptionalTypeLoroList();

    public override LoroList? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroList.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroList? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroList.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroList? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroList.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroMap. Write emits tag 1 before delegating, so the inner bytes always come right
/// after a tag.
/// </summary>
internal class FfiConverterOptionalTypeLoroMap: FfiConverterRustBuffer<LoroMap?> {
    public static FfiConverterOptionalTypeLoroMap INSTANCE = new FfiConverterOptionalTypeLoroMap();

    public override LoroMap? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroMap.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroMap? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroMap.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroMap? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroMap.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroMovableList. Null writes only the 0 tag and nothing else, which is exactly what
/// Read expects for null.
/// </summary>
internal class FfiConverterOptionalTypeLoroMovableList: FfiConverterRustBuffer<LoroMovableList?> {
    public static FfiConverterOptionalTypeLoroMovableList INSTANCE = new FfiConverterOptionalTypeLoroMovableList();

    public override LoroMovableList? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroMovableList.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroMovableList? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroMovableList.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroMovableList? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroMovableList.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroText with the presence tag in front. A reader that meets a non-zero tag always
/// reads a LoroText next.
/// </summary>
internal class FfiConverterOptionalTypeLoroText: FfiConverterRustBuffer<LoroText?> {
    public static FfiConverterOptionalTypeLoroText INSTANCE = new FfiConverterOptionalTypeLoroText();

    public override LoroText? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroText.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroText? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroText.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroText? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroText.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroTree. AllocationSize counts the tag even for a null tree, so the minimum size is
/// 1 byte.
/// </summary>
internal class FfiConverterOptionalTypeLoroTree: FfiConverterRustBuffer<LoroTree?> {
    public static FfiConverterOptionalTypeLoroTree INSTANCE = new FfiConverterOptionalTypeLoroTree();

    public override LoroTree? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroTree.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroTree? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroTree.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroTree? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroTree.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional LoroUnknown, wrapped the same way as the other container types above.
/// </summary>
internal class FfiConverterOptionalTypeLoroUnknown: FfiConverterRustBuffer<LoroUnknown?> {
    public static FfiConverterOptionalTypeLoroUnknown INSTANCE = new FfiConverterOptionalTypeLoroUnknown();

    public override LoroUnknown? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeLoroUnknown.INSTANCE.Read(stream);
    }

    public override int AllocationSize(LoroUnknown? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeLoroUnknown.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(LoroUnknown? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeLoroUnknown.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional OnPop: the tag, then the OnPop converter's bytes when a value is present.
/// </summary>
internal class FfiConverterOptionalTypeOnPop: FfiConverterRustBuffer<OnPop?> {
    public static FfiConverterOptionalTypeOnPop INSTANCE = new FfiConverterOptionalTypeOnPop();

    public override OnPop? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeOnPop.INSTANCE.Read(stream);
    }

    public override int AllocationSize(OnPop? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeOnPop.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(OnPop? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeOnPop.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional OnPush, mirroring OnPop: the tag byte first, and the inner bytes only when the value
/// is non-null.
/// </summary>
internal class FfiConverterOptionalTypeOnPush: FfiConverterRustBuffer<OnPush?> {
    public static FfiConverterOptionalTypeOnPush INSTANCE = new FfiConverterOptionalTypeOnPush();

    public override OnPush? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeOnPush.INSTANCE.Read(stream);
    }

    public override int AllocationSize(OnPush? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeOnPush.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(OnPush? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeOnPush.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional Subscription, where a null subscription crosses as the single byte 0.
/// </summary>
internal class FfiConverterOptionalTypeSubscription: FfiConverterRustBuffer<Subscription?> {
    public static FfiConverterOptionalTypeSubscription INSTANCE = new FfiConverterOptionalTypeSubscription();

    public override Subscription? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeSubscription.INSTANCE.Read(stream);
    }

    public override int AllocationSize(Subscription? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeSubscription.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(Subscription? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeSubscription.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional ValueOrContainer, used by the string-keyed map converter near the top for each of
/// its values.
/// </summary>
internal class FfiConverterOptionalTypeValueOrContainer: FfiConverterRustBuffer<ValueOrContainer?> {
    public static FfiConverterOptionalTypeValueOrContainer INSTANCE = new FfiConverterOptionalTypeValueOrContainer();

    public override ValueOrContainer? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeValueOrContainer.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ValueOrContainer? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeValueOrContainer.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ValueOrContainer? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeValueOrContainer.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// An optional unsigned 32-bit integer: 1 byte for null, and 5 bytes for any value such as 0 or
/// uint.MaxValue.
/// </summary>
internal class FfiConverterOptionalUInt32: FfiConverterRustBuffer<uint?> {
    public static FfiConverterOptionalUInt32 INSTANCE = new FfiConverterOptionalUInt32();

    public override uint? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt32.INSTANCE.Read(stream);
    }

    public override int AllocationSize(uint? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt32.INSTANCE.AllocationSize((uint)value);
        }
    }

    public override void Write(uint? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt32.INSTANCE.Write((uint)value, stream);
        }
    }
}

/// <summary>
/// An optional unsigned 64-bit integer: the tag plus 8 bytes, so 9 bytes whenever a value is
/// present.
/// </summary>
internal class FfiConverterOptionalUInt64: FfiConverterRustBuffer<ulong?> {
    public static FfiConverterOptionalUInt64 INSTANCE = new FfiConverterOptionalUInt64();

    public override ulong? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt64.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ulong? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt64.INSTANCE.AllocationSize((ulong)value);
        }
    }

    public override void Write(ulong? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt64.INSTANCE.Write((ulong)value, stream);
        }
    }
}

/// <summary>
/// A list is its 4-byte element count followed by each element in list order, written by the
/// ContainerId converter.
/// </summary>
internal class FfiConverterSequenceTypeContainerID: FfiConverterRustBuffer<List<ContainerId>> {
    public static FfiConverterSequenceTypeContainerID INSTANCE = new FfiConverterSequenceTypeContainerID();

    public override List<ContainerId> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count presizes the list. A negative count makes the List constructor throw
        // ArgumentOutOfRangeException before any element is read.
        var result = new List<ContainerId>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeContainerID.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ContainerId> value) {
        int sizeForLength = 4;
        // A null list is sized and written as an empty one, a count of 0 in 4 bytes, so it reads
        // back as an empty list rather than null.
        if (value == null) {
            return sizeForLength;
        }
        // The size adds up each element's own size, so elements of different sizes are each
        // counted exactly.
        var sizeForItems = value.Select(item => FfiConverterTypeContainerID.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ContainerId> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        // Elements go out in index order, and Read appends them in the same order, so the list
        // order is kept.
        value.ForEach(item => FfiConverterTypeContainerID.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// IdSpan lists use the same layout: the count, then each IdSpan, so three spans cost 4 plus the
/// three spans' own sizes.
/// </summary>
internal class FfiConverterSequenceTypeIdSpan: FfiConverterRustBuffer<List<IdSpan>> {
    public static FfiConverterSequenceTypeIdSpan INSTANCE = new FfiConverterSequenceTypeIdSpan();

    public override List<IdSpan> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<IdSpan>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeIdSpan.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<IdSpan> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeIdSpan.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<IdSpan> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeIdSpan.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// A list of Index values: the count first, then each element through the Index converter.
/// </summary>
internal class FfiConverterSequenceTypeIndex: FfiConverterRustBuffer<List<Index>> {
    public static FfiConverterSequenceTypeIndex INSTANCE = new FfiConverterSequenceTypeIndex();

    public override List<Index> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<Index>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeIndex.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<Index> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeIndex.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<Index> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeIndex.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// ListDiffItem lists: the count first, then the items in order. An empty list and a null list both
/// encode as just the count 0.
/// </summary>
internal class FfiConverterSequenceTypeListDiffItem: FfiConverterRustBuffer<List<ListDiffItem>> {
    public static FfiConverterSequenceTypeListDiffItem INSTANCE = new FfiConverterSequenceTypeListDiffItem();

    public override List<ListDiffItem> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<ListDiffItem>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeListDiffItem.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ListDiffItem> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeListDiffItem.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ListDiffItem> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeListDiffItem.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// LoroValue lists. Each element's size comes from the LoroValue converter, so the total is 4 plus
/// the sum of those sizes.
/// </summary>
internal class FfiConverterSequenceTypeLoroValue: FfiConverterRustBuffer<List<LoroValue>> {
    public static FfiConverterSequenceTypeLoroValue INSTANCE = new FfiConverterSequenceTypeLoroValue();

    public override List<LoroValue> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<LoroValue>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeLoroValue.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<LoroValue> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeLoroValue.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<LoroValue> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeLoroValue.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// PathItem lists: the count, then the items. Read stops after exactly the stored count, leaving
/// any following bytes for the next value.
/// </summary>
internal class FfiConverterSequenceTypePathItem: FfiConverterRustBuffer<List<PathItem>> {
    public static FfiConverterSequenceTypePathItem INSTANCE = new FfiConverterSequenceTypePathItem();

    public override List<PathItem> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<PathItem>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypePathItem.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<PathItem> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypePathItem.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<PathItem> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypePathItem.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// TextDelta lists. Items are read in stream order and appended, so the first delta stored ends up
/// at index 0.
/// </summary>
internal class FfiConverterSequenceTypeTextDelta: FfiConverterRustBuffer<List<TextDelta>> {
    public static FfiConverterSequenceTypeTextDelta INSTANCE = new FfiConverterSequenceTypeTextDelta();

    public override List<TextDelta> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<TextDelta>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeTextDelta.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<TextDelta> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeTextDelta.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<TextDelta> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeTextDelta.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// TreeDiffItem lists use the same form, and Write on null emits only the count 0 and returns.
/// </summary>
internal class FfiConverterSequenceTypeTreeDiffItem: FfiConverterRustBuffer<List<TreeDiffItem>> {
    public static FfiConverterSequenceTypeTreeDiffItem INSTANCE = new FfiConverterSequenceTypeTreeDiffItem();

    public override List<TreeDiffItem> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<TreeDiffItem>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeTreeDiffItem.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<TreeDiffItem> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeTreeDiffItem.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<TreeDiffItem> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeTreeDiffItem.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// TreeId lists: the count, then each TreeId through the TreeID converter, so two ids are sized as
/// 4 plus their two sizes.
/// </summary>
internal class FfiConverterSequenceTypeTreeID: FfiConverterRustBuffer<List<TreeId>> {
    public static FfiConverterSequenceTypeTreeID INSTANCE = new FfiConverterSequenceTypeTreeID();

    public override List<TreeId> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<TreeId>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeTreeID.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<TreeId> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeTreeID.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<TreeId> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeTreeID.INSTANCE.Write(item, stream));
    }
}

/// <summary>
/// VersionRangeItem lists, in the same form: a 4-byte count, then the items in order.
/// </summary>
internal class FfiConverterSequenceTypeVersionRangeItem: FfiConverterRustBuffer<List<VersionRangeItem>> {
    public static FfiConverterSequenceTypeVersionRangeItem INSTANCE = new FfiConverterSequenceTypeVersionRangeItem();

    public override List<VersionRangeItem> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // Reading consumes exactly the stored count of items, so the stream is left where the next
        // value begins.
        var result = new List<VersionRangeItem>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeVersionRangeItem.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<VersionRangeItem> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeVersionRangeItem.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<VersionRangeItem> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeVersionRangeItem.INSTANCE.Write(item, stream));
    }
}
}
