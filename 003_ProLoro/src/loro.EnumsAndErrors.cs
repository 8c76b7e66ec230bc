using System;
using System.Collections.Generic;

namespace Pro.Loro {
/// <summary>
/// Converts a Diff to and from the big-endian buffer format: a 4-byte signed tag chosen by the
/// concrete Diff subtype, then that variant's payload written by its own converter. Read,
/// AllocationSize and Write must use the same tag numbers (List 1, Text 2, Map 3, Tree 4, Counter
/// 5, Unknown 6), or a buffer written by one side decodes as the wrong variant on the other.
/// </summary>
class FfiConverterTypeDiff: FfiConverterRustBuffer<Diff> {
    /// <summary>
    /// One shared stateless instance, typed as the generic base converter so it can be used through
    /// that interface.
    /// </summary>
    public static FfiConverterRustBuffer<Diff> INSTANCE = new FfiConverterTypeDiff();

    public override Diff Read(BigEndianStream stream)
    {
        // The tag is read first, which leaves the stream at the start of the payload that the
        // matching case decodes next.
        var value = stream.ReadInt();
        switch (value)
        {
            case 1: return new Diff.List(
                FfiConverterSequenceTypeListDiffItem.INSTANCE.Read(stream)
                );
            case 2: return new Diff.Text(
                FfiConverterSequenceTypeTextDelta.INSTANCE.Read(stream)
                );
            case 3: return new Diff.Map(
                FfiConverterTypeMapDelta.INSTANCE.Read(stream)
                );
            case 4: return new Diff.Tree(
                FfiConverterTypeTreeDiff.INSTANCE.Read(stream)
                );
            case 5: return new Diff.Counter(
                FfiConverterDouble.INSTANCE.Read(stream)
                );
            // Unknown has no payload, so only the tag is consumed for it.
            case 6: return new Diff.Unknown(
                );
            // Any tag outside 1 to 6, including 0 and negative numbers, raises InternalException
            // instead of returning a default value.
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDiff.Read()", value)); 
        }
    }

    /// <summary>
    /// Returns the exact byte count Write will emit: 4 for the tag plus the payload size reported
    /// by the variant's converter. For example, a Counter is 4 plus the double converter's size for
    /// its value.
    /// </summary>
    public override int AllocationSize(Diff value)
    {
        switch(value) {
            case Diff.List variant_value:
                return 4
                    + FfiConverterSequenceTypeListDiffItem.INSTANCE.AllocationSize(variant_value.diff)
                    ;
            case Diff.Text variant_value:
                return 4
                    + FfiConverterSequenceTypeTextDelta.INSTANCE.AllocationSize(variant_value.diff)
                    ;
            case Diff.Map variant_value:
                return 4
                    + FfiConverterTypeMapDelta.INSTANCE.AllocationSize(variant_value.diff)
                    ;
            case Diff.Tree variant_value:
                return 4
                    + FfiConverterTypeTreeDiff.INSTANCE.AllocationSize(variant_value.diff)
                    ;
            case Diff.Counter variant_value:
                return 4
                    + FfiConverterDouble.INSTANCE.AllocationSize(variant_value.diff)
                    ;
            // With no payload, Unknown needs only the 4 tag bytes.
            case Diff.Unknown variant_value:
                return 4;
            // Reached for null or for any Diff subtype not listed above.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDiff.AllocationSize()", value)); 
        }
    }

    /// <summary>
    /// The tag is written before the payload so that Read can choose the variant before it decodes
    /// anything else.
    /// </summary>
    public override void Write(Diff value, BigEndianStream stream)
    {
        switch(value) {
            case Diff.List variant_value:
                stream.WriteInt(1);
                FfiConverterSequenceTypeListDiffItem.INSTANCE.Write(variant_value.diff, stream);
                break;
            case Diff.Text variant_value:
                stream.WriteInt(2);
                FfiConverterSequenceTypeTextDelta.INSTANCE.Write(variant_value.diff, stream);
                break;
            case Diff.Map variant_value:
                stream.WriteInt(3);
                FfiConverterTypeMapDelta.INSTANCE.Write(variant_value.diff, stream);
                break;
            case Diff.Tree variant_value:
                stream.WriteInt(4);
                FfiConverterTypeTreeDiff.INSTANCE.Write(variant_value.diff, stream);
                break;
            case Diff.Counter variant_value:
                stream.WriteInt(5);
                FfiConverterDouble.INSTANCE.Write(variant_value.diff, stream);
                break;
            case Diff.Unknown variant_value:
                stream.WriteInt(6);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDiff.Write()", value)); 
        }
    }


}




/// <summary>
/// Flat enums with no data use a different scheme from the tagged unions. The wire integer is the
/// C# enum's numeric value plus one, so a member with value 0 is sent as 1.
/// </summary>
class FfiConverterTypeEphemeralEventTrigger: FfiConverterRustBuffer<EphemeralEventTrigger> {
    public static FfiConverterTypeEphemeralEventTrigger INSTANCE = new FfiConverterTypeEphemeralEventTrigger();

    public override EphemeralEventTrigger Read(BigEndianStream stream)
    {
        // Undoes the +1 shift: wire 1 becomes 0 and wire 2 becomes 1. Enum.IsDefined then rejects
        // any result with no matching member, such as wire 0, which becomes -1.
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(EphemeralEventTrigger), value)) {
            return (EphemeralEventTrigger)value;
        } else {
            // The message shows the shifted value, so a wire value of 0 appears here as '-1'.
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeEphemeralEventTrigger.Read()", value));
        }
    }

    public override int AllocationSize(EphemeralEventTrigger value)
    {
        // Every member is encoded as one 4-byte integer with no payload.
        return 4;
    }

    public override void Write(EphemeralEventTrigger value, BigEndianStream stream)
    {
        // Nothing checks the range on write; the enum's numeric value is sent as it is, plus one.
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Uses the same plus-one enum scheme, here for EventTriggerKind.
/// </summary>
class FfiConverterTypeEventTriggerKind: FfiConverterRustBuffer<EventTriggerKind> {
    public static FfiConverterTypeEventTriggerKind INSTANCE = new FfiConverterTypeEventTriggerKind();

    public override EventTriggerKind Read(BigEndianStream stream)
    {
        // Takes one off the wire value; a result with no matching member throws below.
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(EventTriggerKind), value)) {
            return (EventTriggerKind)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeEventTriggerKind.Read()", value));
        }
    }

    public override int AllocationSize(EventTriggerKind value)
    {
        return 4;
    }

    /// <summary>
    /// The matching plus-one shift, so Read recovers the same member.
    /// </summary>
    public override void Write(EventTriggerKind value, BigEndianStream stream)
    {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Uses the same plus-one enum scheme, here for ExpandType.
/// </summary>
class FfiConverterTypeExpandType: FfiConverterRustBuffer<ExpandType> {
    public static FfiConverterTypeExpandType INSTANCE = new FfiConverterTypeExpandType();

    public override ExpandType Read(BigEndianStream stream)
    {
        // For example, wire 3 maps to the member whose numeric value is 2, if such a member is
        // defined.
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(ExpandType), value)) {
            return (ExpandType)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpandType.Read()", value));
        }
    }

    public override int AllocationSize(ExpandType value)
    {
        return 4;
    }

    public override void Write(ExpandType value, BigEndianStream stream)
    {
        stream.WriteInt((int)value + 1);
    }
}




/**
 * Used to represent where a op is from
 */
public record Index
{
    /// <summary>
    /// Each nested record is one case of the union. The @-prefixed parameters become the key, index
    /// and target properties that the converter reads and writes.
    /// </summary>
    public record Key(String@key) : Index
    {
    }
    
    public record Seq(UInt32@index) : Index
    {
    }
    
    public record Node(TreeId@target) : Index
    {
    }
    
}


/// <summary>
/// Encodes an Index as a tag (Key 1, Seq 2, Node 3) followed by that variant's single field.
/// </summary>
class FfiConverterTypeIndex : FfiConverterRustBuffer<Index> {
    public static FfiConverterRustBuffer<Index> INSTANCE = new FfiConverterTypeIndex();

    public override Index Read(BigEndianStream stream)
    {
        // The tag decides which field converter reads the rest of the stream.
        var value = stream.ReadInt();
        switch (value)
        {
            case 1: return new Index.Key(
                FfiConverterString.INSTANCE.Read(stream)
                );
            case 2: return new Index.Seq(
                FfiConverterUInt32.INSTANCE.Read(stream)
                );
            case 3: return new Index.Node(
                FfiConverterTypeTreeID.INSTANCE.Read(stream)
                );
            // Tags other than 1 to 3 throw InternalException.
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIndex.Read()", value)); 
        }
    }

    /// <summary>
    /// The size is 4 tag bytes plus the field's size from its converter; a Seq, for example, adds
    /// the UInt32 converter's size for its index.
    /// </summary>
    public override int AllocationSize(Index value)
    {
        switch(value) {
            case Index.Key variant_value:
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.key)
                    ;
            case Index.Seq variant_value:
                return 4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.index)
                    ;
            case Index.Node variant_value:
                return 4
                    + FfiConverterTypeTreeID.INSTANCE.AllocationSize(variant_value.target)
                    ;
            // Null or an unlisted subtype ends here with InternalException.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIndex.AllocationSize()", value)); 
        }
    }

    /// <summary>
    /// The tag numbers here must stay identical to the ones in Read.
    /// </summary>
    public override void Write(Index value, BigEndianStream stream)
    {
        switch(value) {
            case Index.Key variant_value:
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(variant_value.key, stream);
                break;
            case Index.Seq variant_value:
                stream.WriteInt(2);
                FfiConverterUInt32.INSTANCE.Write(variant_value.index, stream);
                break;
            case Index.Node variant_value:
                stream.WriteInt(3);
                FfiConverterTypeTreeID.INSTANCE.Write(variant_value.target, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIndex.Write()", value)); 
        }
    }


}



/// <summary>
/// The constructor is not public, so only the nested variant classes can create instances, and each
/// variant carries only a message string.
/// </summary>
public class JsonPathException: UniffiException {
    JsonPathException(string message) : base(message) {}
    // Each variant is a nested class
    // Flat enums carries a string error message, so no special implementation is necessary.
    public class InvalidJsonPath: JsonPathException {
        public InvalidJsonPath(string message): base(message) {}
    }

    public class EvaluationException: JsonPathException {
        public EvaluationException(string message): base(message) {}
    }

}


/// <summary>
/// Maps JsonPathException variants to tags 1 and 2. It also implements
/// CallStatusErrorHandler&lt;JsonPathException&gt;.
/// </summary>
class FfiConverterTypeJsonPathError : FfiConverterRustBuffer<JsonPathException>, CallStatusErrorHandler<JsonPathException> {
    public static FfiConverterTypeJsonPathError INSTANCE = new FfiConverterTypeJsonPathError();

    public override JsonPathException Read(BigEndianStream stream) {
        // The tag selects the variant, and the string read after it becomes the exception's
        // Message.
        var value = stream.ReadInt();
        switch (value)
        {
            case 1: return new JsonPathException.InvalidJsonPath(FfiConverterString.INSTANCE.Read(stream));
            case 2: return new JsonPathException.EvaluationException(FfiConverterString.INSTANCE.Read(stream));
            // An unknown tag throws InternalException instead of producing a JsonPathException.
            default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeJsonPathError.Read()", value));
        }
    }

    public override int AllocationSize(JsonPathException value)
    {
        // Counts 4 tag bytes plus the string converter's size for Message, the same for both
        // variants.
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    /// <summary>
    /// Picks the tag from the exception's runtime type; this method writes only the tag.
    /// </summary>
    public override void Write(JsonPathException value, BigEndianStream stream)
    {
        switch(value)
        {
            case JsonPathException.InvalidJsonPath:
                stream.WriteInt(1);
                break;
            case JsonPathException.EvaluationException:
                stream.WriteInt(2);
                break;
            // Any other value, including null, throws InternalException.
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeJsonPathError.Write()", value));
        }
    }
}



/// <summary>
/// Each ListDiffItem is one of three variants: Insert holds a list of ValueOrContainer values and
/// an isMove flag, while Delete and Retain each hold one UInt32.
/// </summary>
public record ListDiffItem: IDisposable
{
    public record Insert(List<ValueOrContainer>@insert, bool@isMove) : ListDiffItem
    {
    }
    
    public record Delete(UInt32@delete) : ListDiffItem
    {
    }
    
    public record Retain(UInt32@retain) : ListDiffItem
    {
    }
    
    /// <summary>
    /// Passes every field of the current variant to FFIObjectUtil.DisposeAll, plain values such as
    /// the flag and the counts included. For Insert, that covers the list of ValueOrContainer
    /// items.
    /// </summary>
    public void Dispose()
    {
        switch (this) {
            case ListDiffItem.Insert variant_value:
                FFIObjectUtil.DisposeAll(new object[] { variant_value.insert, variant_value.isMove });
                break;
            case ListDiffItem.Delete variant_value:
                FFIObjectUtil.DisposeAll(new object[] { variant_value.delete });
                break;
            case ListDiffItem.Retain variant_value:
                FFIObjectUtil.DisposeAll(new object[] { variant_value.retain });
                break;
            default:
                // Reached only for a subtype outside the three known variants.
                throw new InternalException(String.Format("invalid enum value '{0}' in ListDiffItem.Dispose()", this));
        }
    }
}


/// <summary>
/// Encodes a ListDiffItem as a tag (Insert 1, Delete 2, Retain 3) followed by its fields in
/// declaration order.
/// </summary>
class FfiConverterTypeListDiffItem : FfiConverterRustBuffer<ListDiffItem> {
    public static FfiConverterRustBuffer<ListDiffItem> INSTANCE = new FfiConverterTypeListDiffItem();

    public override ListDiffItem Read(BigEndianStream stream)
    {
        var value = stream.ReadInt();
        switch (value)
        {
            // Insert's fields are read in order, first the ValueOrContainer sequence and then the
            // boolean. Write must emit them in the same order.
            case 1: return new ListDiffItem.Insert(
                FfiConverterSequenceTypeValueOrContainer.INSTANCE.Read(stream),
                FfiConverterBoolean.INSTANCE.Read(stream)
                );
            case 2: return new ListDiffItem.Delete(
                FfiConverterUInt32.INSTANCE.Read(stream)
                );
            case 3: return new ListDiffItem.Retain(
                FfiConverterUInt32.INSTANCE.Read(stream)
                );
            // Any tag outside 1 to 3 throws InternalException before any field is read.
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeListDiffItem.Read()", value)); 
        }
    }

    /// <summary>
    /// For Insert the size is 4 plus the sequence size plus the boolean size; Delete and Retain are
    /// 4 plus one UInt32.
    /// </summary>
    public override int AllocationSize(ListDiffItem value)
    {
        switch(value) {
            case ListDiffItem.Insert variant_value:
                return 4
                    + FfiConverterSequenceTypeValueOrContainer.INSTANCE.AllocationSize(variant_value.insert)
                    + FfiConverterBoolean.INSTANCE.AllocationSize(variant_value.isMove)
                    ;
            case ListDiffItem.Delete variant_value:
                return 4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.delete)
                    ;
            case ListDiffItem.Retain variant_value:
                return 4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.retain)
                    ;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeListDiffItem.AllocationSize()", value)); 
        }
    }

    public override void Write(ListDiffItem value, BigEndianStream stream)
    {
        switch(value) {
            case ListDiffItem.Insert variant_value:
                // Writes tag 1, then the sequence, then the flag, in the order Read expects.
                stream.WriteInt(1);
                FfiConverterSequenceTypeValueOrContainer.INSTANCE.Write(variant_value.insert, stream);
                FfiConverterBoolean.INSTANCE.Write(variant_value.isMove, stream);
                break;
            case ListDiffItem.Delete variant_value:
                stream.WriteInt(2);
                FfiConverterUInt32.INSTANCE.Write(variant_value.delete, stream);
                break;
            case ListDiffItem.Retain variant_value:
                stream.WriteInt(3);
                FfiConverterUInt32.INSTANCE.Write(variant_value.retain, stream);
                break;
            // Null or an unlisted subtype throws InternalException.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeListDiffItem.Write()", value)); 
        }
    }


}



/// <summary>
/// Follows the same pattern as JsonPathException: a non-public constructor and three variants that
/// each carry only a message.
/// </summary>
public class LoroEncodeException: UniffiException {
    LoroEncodeException(string message) : base(message) {}
    // Each variant is a nested class
    // Flat enums carries a string error message, so no special implementation is necessary.
    public class FrontiersNotFound: LoroEncodeException {
        public FrontiersNotFound(string message): base(message) {}
    }

    public class ShallowSnapshotIncompatibleWithOldFormat: LoroEncodeException {
        public ShallowSnapshotIncompatibleWithOldFormat(string message): base(message) {}
    }

    public class UnknownContainer: LoroEncodeException {
        public UnknownContainer(string message): base(message) {}
    }

}
}
