/*
 * Defines the LoroValue union of nine nested record cases and three plain enums, with converters
 * that move each of them through a BigEndianStream. Every converter has three matching parts: Read
 * decodes from the stream, Write encodes into it, and AllocationSize reports how many bytes Write
 * needs. A LoroValue goes out as an integer tag from 1 to 9, followed by its payload, which the
 * converter for that payload type handles. The enums carry no payload. Each is written as its
 * zero-based ordinal plus one, so all three methods of a converter must use the same numbering.
 */
using System;
using System.Collections.Generic;

namespace Pro.Loro {
    /// <summary>
    /// Each nested record derives from LoroValue, and the converters tell the cases apart by type
    /// pattern matching. Record equality compares members with their default equality. So Binary,
    /// List and Map cases are equal only when they hold the same array, list or dictionary
    /// instance, not when their contents merely match.
    /// </summary>
    public record LoroValue {
        /// <summary>
        /// Case with no payload; on the wire it is only its tag.
        /// </summary>
        public record Null : LoroValue ;
        public record Bool(bool value) : LoroValue ;
        public record Double(double value) : LoroValue ;
        public record I64(long value) : LoroValue ;
        public record Binary(byte[] value) : LoroValue ;
        public record String(string value) : LoroValue ;
        public record List(System.Collections.Generic.List<LoroValue> value) : LoroValue ;
        public record Map(System.Collections.Generic.Dictionary<string, LoroValue> value) : LoroValue ;
        public record Container(ContainerId value) : LoroValue ;

    }
    /// <summary>
    /// Shared converter instance for LoroValue; the tag numbers below must agree across Read, Write
    /// and AllocationSize.
    /// </summary>
    internal class FfiConverterTypeLoroValue: FfiConverterRustBuffer<LoroValue> {
        public static FfiConverterRustBuffer<LoroValue> INSTANCE = new FfiConverterTypeLoroValue();

        public override LoroValue Read(BigEndianStream stream)
        {
            // The tag comes first, and the matching case's converter reads the payload after it,
            // so the stream must be positioned exactly at the tag.
            var value = stream.ReadInt();
            switch (value)
            {
                case 1: return new LoroValue.Null();
                case 2: return new LoroValue.Bool(
                    FfiConverterBoolean.INSTANCE.Read(stream)
                    );
                case 3: return new LoroValue.Double(
                    FfiConverterDouble.INSTANCE.Read(stream)
                    );
                case 4: return new LoroValue.I64(
                    FfiConverterInt64.INSTANCE.Read(stream)
                    );
                case 5: return new LoroValue.Binary(
                    FfiConverterByteArray.INSTANCE.Read(stream)
                    );
                case 6: return new LoroValue.String(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                // List and Map payloads go through the sequence and dictionary converters, whose
                // items are themselves LoroValue values.
                case 7: return new LoroValue.List(
                    FfiConverterSequenceTypeLoroValue.INSTANCE.Read(stream)
                    );
                case 8: return new LoroValue.Map(
                    FfiConverterDictionaryStringTypeLoroValue.INSTANCE.Read(stream)
                    );
                case 9: return new LoroValue.Container(
                    FfiConverterTypeContainerID.INSTANCE.Read(stream)
                    );
                // Any tag outside 1 to 9, such as 0 or 10, stops decoding with an
                // InternalException.
                default:
                    throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeLoroValue.Read()");
            }
        }

        /// <summary>
        /// Size is 4 for the tag plus the payload size reported by that case's converter. Null
        /// costs exactly 4, while a Double costs 4 plus whatever FfiConverterDouble reports.
        /// </summary>
        public override int AllocationSize(LoroValue value)
        {
            switch (value)
            {
                case LoroValue.Null:
                    {
                        return 4;
                    }
                case LoroValue.Bool(var value_):
                    {
                        return 4
                            + FfiConverterBoolean.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.Double(var value_):
                    {
                        return 4
                            + FfiConverterDouble.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.I64(var value_):
                    {
                        return 4
                            + FfiConverterInt64.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.Binary(var value_):
                    {
                        return 4
                            + FfiConverterByteArray.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.String(var value_):
                    {
                        return 4
                            + FfiConverterString.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.List(var value_):
                    {
                        return 4
                            + FfiConverterSequenceTypeLoroValue.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.Map(var value_):
                    {
                        return 4
                            + FfiConverterDictionaryStringTypeLoroValue.INSTANCE.AllocationSize(value_);
                    }
                case LoroValue.Container(var value_):
                    {
                        return 4
                            + FfiConverterTypeContainerID.INSTANCE.AllocationSize(value_);
                    }
                // Reached for a bare LoroValue instance, which matches none of the nested cases,
                // and for null, since type patterns never match null.
                default:
                    throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeLoroValue.AllocationSize()");
            }
        }

        /// <summary>
        /// Writes the tag and then the payload, in the order Read consumes them; each tag here must
        /// mirror the case number in Read.
        /// </summary>
        public override void Write(LoroValue value, BigEndianStream stream)
        {
            switch (value)
            {
                case LoroValue.Null:
                    {
                        stream.WriteInt(1);
                        break;
                    }
                case LoroValue.Bool(var value_):
                    {
                        stream.WriteInt(2);
                        FfiConverterBoolean.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.Double(var value_):
                    {
                        stream.WriteInt(3);
                        FfiConverterDouble.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.I64(var value_):
                    {
                        stream.WriteInt(4);
                        FfiConverterInt64.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.Binary(var value_):
                    {
                        stream.WriteInt(5);
                        FfiConverterByteArray.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.String(var value_):
                    {
                        stream.WriteInt(6);
                        FfiConverterString.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.List(var value_):
                    {
                        stream.WriteInt(7);
                        FfiConverterSequenceTypeLoroValue.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.Map(var value_):
                    {
                        stream.WriteInt(8);
                        FfiConverterDictionaryStringTypeLoroValue.INSTANCE.Write(value_, stream);
                        break;
                    }
                case LoroValue.Container(var value_):
                    {
                        stream.WriteInt(9);
                        FfiConverterTypeContainerID.INSTANCE.Write(value_, stream);
                        break;
                    }
                // Same fallthrough as in AllocationSize: a bare LoroValue or null is rejected
                // before anything is written.
                default:
                    throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeLoroValue.Write()");
            }
        }
    }







    /// <summary>
    /// Declared order fixes the values 0 to 3, which the converter sends as 1 to 4; reordering or
    /// inserting members changes the encoding.
    /// </summary>
    public enum PosType {
        
        Bytes,
        Unicode,
        Utf16,
        Entity
    }

    internal class FfiConverterTypePosType: FfiConverterRustBuffer<PosType> {
        public static FfiConverterTypePosType INSTANCE = new FfiConverterTypePosType();

        public override PosType Read(BigEndianStream stream)
        {
            // Wire values start at 1, so one is subtracted before the check. Wire 4 becomes 3,
            // which is Entity, while wire 0 becomes -1, which is not defined and is rejected.
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(PosType), value))
            {
                return (PosType)value;
            } 
            else {
                // The message shows the already decremented value, so a wire 0 appears as '-1'.
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePosType.Read()");
            }
        }

        public override int AllocationSize(PosType value)
        {
            // Each enum value is one 4-byte integer with no payload.
            return 4;
        }

        public override void Write(PosType value, BigEndianStream stream)
        {
            // Inverse of Read: Utf16, value 2, is written as 3.
            stream.WriteInt((int)value+1);
        }
    }


    /// <summary>
    /// Left, Middle and Right have values 0, 1 and 2 and travel as 1, 2 and 3.
    /// </summary>
    public enum Side {
        
        Left,
        Middle,
        Right
    }

    internal class FfiConverterTypeSide: FfiConverterRustBuffer<Side> {
        public static FfiConverterTypeSide INSTANCE = new FfiConverterTypeSide();

        public override Side Read(BigEndianStream stream)
        {
            // Wire 3 becomes 2, which is Right; wire 4 becomes 3, outside the three members, and
            // throws.
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(Side), value))
            {
                return (Side)value;
            } 
            else {
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeSide.Read()");
            }
        }

        public override int AllocationSize(Side value)
        {
            return 4;
        }

        public override void Write(Side value, BigEndianStream stream)
        {
            // Middle, value 1, goes out as 2, which Read turns back into 1.
            stream.WriteInt((int)value+1);
        }
    }


    /// <summary>
    /// Less, Equal and Greater have values 0, 1 and 2 and travel as 1, 2 and 3.
    /// </summary>
    public enum Ordering {
        
        Less,
        Equal,
        Greater
    }

    internal class FfiConverterTypeOrdering: FfiConverterRustBuffer<Ordering> {
        public static FfiConverterTypeOrdering INSTANCE = new FfiConverterTypeOrdering();

        public override Ordering Read(BigEndianStream stream)
        {
            // Same shift as the other enum converters: wire 2 reads back as Equal, and wire 0 or 4
            // throws.
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(Ordering), value))
            {
                return (Ordering)value;
            } 
            else {
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeOrdering.Read()");
            }
        }

        public override int AllocationSize(Ordering value)
        {
            return 4;
        }

        public override void Write(Ordering value, BigEndianStream stream)
        {
            // Greater, value 2, is written as 3, keeping the plus-one shift that Read undoes.
            stream.WriteInt((int)value+1);
        }
    }
}
#pragma warning restore 105
