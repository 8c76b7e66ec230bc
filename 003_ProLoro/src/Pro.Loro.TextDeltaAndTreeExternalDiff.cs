/*
 * Converts two tagged unions, text edit deltas and tree change diffs, to and from a big-endian
 * byte stream. Each union is a record with nested variant records. Its converter writes an integer
 * tag (1, 2 or 3, in declaration order) and then the variant's fields in order, and it reads them
 * back in that same order. AllocationSize predicts the byte count as 4 for the tag plus the size
 * of each field. Read, AllocationSize and Write must agree on tag numbers and field order, or the
 * bytes are misread. An unknown tag or an unhandled subclass throws InternalException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.Loro
{
/// <summary>
/// Base of the text delta union. Only the three nested variants are handled by the converter, so
/// any other subclass reaches the default branch and throws.
/// </summary>
public record TextDelta: System.IEquatable<TextDelta> 
{
    /// <summary>
    /// Keeps a count of existing units and carries the attributes that go with them.
    /// </summary>
    public record Retain(uint retain, Dictionary<string, LoroValue> attributes) : TextDelta;
    public record Insert(string insert, Dictionary<string, LoroValue> attributes) : TextDelta;
    /// <summary>
    /// Carries only a count and no attributes, so its encoding is just the tag and one uint.
    /// </summary>
    public record Delete(uint delete) : TextDelta;
}

class FfiConverterTypeTextDelta : FfiConverterRustBuffer<TextDelta>
{
    /// <summary>
    /// Shared converter instance that other code refers to instead of building a new one.
    /// </summary>
    public static FfiConverterRustBuffer<TextDelta> INSTANCE = new FfiConverterTypeTextDelta();

    public override TextDelta Read(BigEndianStream stream)
    {
        // The tag comes first and decides which fields follow and how many bytes are consumed.
        var value = stream.ReadInt();
        switch(value)
        {
            // C# evaluates constructor arguments left to right, so the count is read before the
            // attributes, matching the order Write emits them.
            case 1: return new TextDelta.Retain(
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterOptionalDictionaryStringTypeLoroValue.INSTANCE.Read(stream)
                );
            case 2: return new TextDelta.Insert(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalDictionaryStringTypeLoroValue.INSTANCE.Read(stream)
                );
            case 3: return new TextDelta.Delete(
                FfiConverterUInt32.INSTANCE.Read(stream)
                );
            default:
                // Reached for any tag other than 1–3, for example a stream that is misaligned or
                // from a mismatched encoder.
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTextDelta.Read()");
        }
    }

    /// <summary>
    /// Must match exactly what Write produces. For example, Delete costs the 4 tag bytes written by
    /// WriteInt plus the uint converter's size for its count, and it has no attributes term.
    /// </summary>
    public override int AllocationSize(TextDelta value)
    {
        switch(value) {
            case TextDelta.Retain variant_value: 
                return 4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.retain)
                    + FfiConverterOptionalDictionaryStringTypeLoroValue.INSTANCE.AllocationSize(variant_value.attributes);
            case TextDelta.Insert variant_value: 
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.insert)
                    + FfiConverterOptionalDictionaryStringTypeLoroValue.INSTANCE.AllocationSize(variant_value.attributes);
            case TextDelta.Delete variant_value: 
                return 4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.delete);
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTextDelta.AllocationSize()");
        }
    }

    /// <summary>
    /// Tags here must mirror Read's case labels: Retain is 1, Insert is 2 and Delete is 3.
    /// </summary>
    public override void Write(TextDelta value, BigEndianStream stream)
    {
        switch(value) {
            case TextDelta.Retain variant_value: 
                // Tag is written before any field so Read can dispatch on it.
                stream.WriteInt(1);
                FfiConverterUInt32.INSTANCE.Write(variant_value.retain, stream);
                FfiConverterOptionalDictionaryStringTypeLoroValue.INSTANCE.Write(variant_value.attributes, stream);
                break;
            case TextDelta.Insert variant_value: 
                stream.WriteInt(2);
                FfiConverterString.INSTANCE.Write(variant_value.insert, stream);
                FfiConverterOptionalDictionaryStringTypeLoroValue.INSTANCE.Write(variant_value.attributes, stream);
                break;
            case TextDelta.Delete variant_value: 
                stream.WriteInt(3);
                FfiConverterUInt32.INSTANCE.Write(variant_value.delete, stream);
                break;
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTextDelta.Write()");
        }
    }

}



/// <summary>
/// Base of the tree diff union. Move holds both the new position (parent, index, fractional index)
/// and the old one (oldParent, oldIndex).
/// </summary>
public record TreeExternalDiff: System.IEquatable<TreeExternalDiff> 
{
    public record Create(TreeParentId parent, uint index, string fractionalIndex) : TreeExternalDiff;
    public record Move(TreeParentId parent, uint index, string fractionalIndex, TreeParentId oldParent, uint oldIndex) : TreeExternalDiff;
    public record Delete(TreeParentId oldParent, uint oldIndex) : TreeExternalDiff;
}

class FfiConverterTypeTreeExternalDiff : FfiConverterRustBuffer<TreeExternalDiff>
{
    /// <summary>
    /// Shared converter instance, used the same way as the text delta converter's.
    /// </summary>
    public static FfiConverterRustBuffer<TreeExternalDiff> INSTANCE = new FfiConverterTypeTreeExternalDiff();

    public override TreeExternalDiff Read(BigEndianStream stream)
    {
        var value = stream.ReadInt();
        switch(value)
        {
            case 1: return new TreeExternalDiff.Create(
                FfiConverterTypeTreeParentId.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream)
                );
            // Reads the new position first and then the old one, mirroring the field order Write
            // uses for Move. Swapping them would silently exchange the positions.
            case 2: return new TreeExternalDiff.Move(
                FfiConverterTypeTreeParentId.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeTreeParentId.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream)
                );
            // Delete has only the old position, so two fields follow the tag.
            case 3: return new TreeExternalDiff.Delete(
                FfiConverterTypeTreeParentId.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTreeExternalDiff.Read()");
        }
    }

    /// <summary>
    /// Sums a term for every field of the variant plus 4 for the tag. Move adds all five fields,
    /// while Delete adds just oldParent and oldIndex.
    /// </summary>
    public override int AllocationSize(TreeExternalDiff value)
    {
        switch(value) {
            case TreeExternalDiff.Create variant_value: 
                return 4
                    + FfiConverterTypeTreeParentId.INSTANCE.AllocationSize(variant_value.parent)
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.index)
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.fractionalIndex);
            case TreeExternalDiff.Move variant_value: 
                return 4
                    + FfiConverterTypeTreeParentId.INSTANCE.AllocationSize(variant_value.parent)
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.index)
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.fractionalIndex)
                    + FfiConverterTypeTreeParentId.INSTANCE.AllocationSize(variant_value.oldParent)
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.oldIndex);
            case TreeExternalDiff.Delete variant_value: 
                return 4
                    + FfiConverterTypeTreeParentId.INSTANCE.AllocationSize(variant_value.oldParent)
                    + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.oldIndex);
            default:
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTreeExternalDiff.AllocationSize()");
        }
    }

    /// <summary>
    /// Field order per variant is the contract with Read. A change here must be made in Read and
    /// AllocationSize too.
    /// </summary>
    public override void Write(TreeExternalDiff value, BigEndianStream stream)
    {
        switch(value) {
            case TreeExternalDiff.Create variant_value: 
                stream.WriteInt(1);
                FfiConverterTypeTreeParentId.INSTANCE.Write(variant_value.parent, stream);
                FfiConverterUInt32.INSTANCE.Write(variant_value.index, stream);
                FfiConverterString.INSTANCE.Write(variant_value.fractionalIndex, stream);
                break;
            // Move is written as tag 2, then parent, index and fractionalIndex, then oldParent and
            // oldIndex.
            case TreeExternalDiff.Move variant_value: 
                stream.WriteInt(2);
                FfiConverterTypeTreeParentId.INSTANCE.Write(variant_value.parent, stream);
                FfiConverterUInt32.INSTANCE.Write(variant_value.index, stream);
                FfiConverterString.INSTANCE.Write(variant_value.fractionalIndex, stream);
                FfiConverterTypeTreeParentId.INSTANCE.Write(variant_value.oldParent, stream);
                FfiConverterUInt32.INSTANCE.Write(variant_value.oldIndex, stream);
                break;
            case TreeExternalDiff.Delete variant_value: 
                stream.WriteInt(3);
                FfiConverterTypeTreeParentId.INSTANCE.Write(variant_value.oldParent, stream);
                FfiConverterUInt32.INSTANCE.Write(variant_value.oldIndex, stream);
                break;
            default:
                // Reached only for a TreeExternalDiff subclass other than Create, Move or Delete.
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTreeExternalDiff.Write()");
        }
    }

}






}
