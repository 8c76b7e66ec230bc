/*
 * Moves these types across the native boundary as big-endian byte streams: every converter writes
 * a 4-byte integer tag first, then any payload, and reads them back in the same order. Each
 * converter is a single instance reached through its INSTANCE field. Nested payloads, such as a
 * tree node's id or an error's message, are handed to the converters for those types, so Read,
 * Write and AllocationSize must agree on the layout for a buffer to round-trip. Tags start at 1,
 * and an unknown tag on reading raises InternalException rather than yielding a default.
 */
using System;
using System.Collections.Generic;

// Enums, the parent-of-a-tree-node union and the error classes the generated code in this folder
// uses, with their converters, in the form of the generated ones beside them.

namespace Pro.Loro {
public enum EphemeralEventTrigger {
    Local,
    Import,
    Timeout
}

public enum EventTriggerKind {
    Local,
    Import,
    Checkout
}

public enum ExpandType {
    Before,
    After,
    Both,
    None
}

public enum UndoOrRedo {
    Undo,
    Redo
}

class FfiConverterTypeUndoOrRedo: FfiConverterRustBuffer<UndoOrRedo> {
    public static FfiConverterTypeUndoOrRedo INSTANCE = new FfiConverterTypeUndoOrRedo();

    /// <summary>
    /// Wire tags are one higher than the enum ordinals. A stream value of 2 becomes 1, which is
    /// Redo, while a stream value of 0 becomes -1, which Enum.IsDefined rejects, so the read
    /// throws.
    /// </summary>
    public override UndoOrRedo Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(UndoOrRedo), value)) {
            return (UndoOrRedo)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeUndoOrRedo.Read()", value));
        }
    }

    /// <summary>
    /// This is always the fixed 4-byte tag, since neither variant carries data.
    /// </summary>
    public override int AllocationSize(UndoOrRedo value) {
        return 4;
    }

    public override void Write(UndoOrRedo value, BigEndianStream stream) {
        // Adding 1 undoes the subtraction in Read, so Undo goes out as 1 and Redo as 2.
        stream.WriteInt((int)value + 1);
    }
}

public record TreeParentId {
    public record Node(TreeId id): TreeParentId;
    public record Root: TreeParentId;
    public record Deleted: TreeParentId;
    public record Unexist: TreeParentId;
}

class FfiConverterTypeTreeParentId: FfiConverterRustBuffer<TreeParentId> {
    public static FfiConverterTypeTreeParentId INSTANCE = new FfiConverterTypeTreeParentId();

    /// <summary>
    /// Tags 1 to 4 map to Node, Root, Deleted and Unexist in that order; only Node reads a further
    /// payload, the TreeId that directly follows the tag.
    /// </summary>
    public override TreeParentId Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1:
                return new TreeParentId.Node(FfiConverterTypeTreeID.INSTANCE.Read(stream));
            case 2:
                return new TreeParentId.Root();
            case 3:
                return new TreeParentId.Deleted();
            case 4:
                return new TreeParentId.Unexist();
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTreeParentId.Read()", value));
        }
    }

    /// <summary>
    /// Node needs the tag plus its TreeId's size, and the other three cases are the bare tag.
    /// </summary>
    public override int AllocationSize(TreeParentId value) {
        if (value is TreeParentId.Node variant_value) {
            return 4 + FfiConverterTypeTreeID.INSTANCE.AllocationSize(variant_value.id);
        }
        return 4;
    }

    public override void Write(TreeParentId value, BigEndianStream stream) {
        switch (value) {
            case TreeParentId.Node variant_value:
                stream.WriteInt(1);
                FfiConverterTypeTreeID.INSTANCE.Write(variant_value.id, stream);
                break;
            case TreeParentId.Root:
                stream.WriteInt(2);
                break;
            case TreeParentId.Deleted:
                stream.WriteInt(3);
                break;
            case TreeParentId.Unexist:
                stream.WriteInt(4);
                break;
            // TreeParentId itself is not abstract, so a bare instance or any other derived record
            // reaches here and is refused rather than written without a tag.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTreeParentId.Write()", value));
        }
    }
}

/// <summary>
/// Errors come across as a 4-byte variant tag followed by the message string; the callers only
/// read the message.
/// </summary>
public class LoroException: UniffiException {
    public LoroException(string message): base(message) {
    }
}

public class UpdateTimeoutException: UniffiException {
    public UpdateTimeoutException(string message): base(message) {
    }
}

internal class FfiConverterTypeLoroError: FfiConverterRustBuffer<LoroException>, CallStatusErrorHandler<LoroException> {
    public static FfiConverterTypeLoroError INSTANCE = new FfiConverterTypeLoroError();

    /// <summary>
    /// The variant tag is read only to move the stream past it and is then discarded, so every
    /// variant collapses into one LoroException that carries its message.
    /// </summary>
    public override LoroException Read(BigEndianStream stream) {
        stream.ReadInt();
        return new LoroException(FfiConverterString.INSTANCE.Read(stream));
    }

    public override int AllocationSize(LoroException value) {
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    public override void Write(LoroException value, BigEndianStream stream) {
        // Tag 1 is always written, since the variant was dropped on reading; an error written and
        // read back keeps its message but not the tag it first arrived with.
        stream.WriteInt(1);
        FfiConverterString.INSTANCE.Write(value.Message, stream);
    }
}

internal class FfiConverterTypeLoroEncodeError: FfiConverterRustBuffer<LoroEncodeException>, CallStatusErrorHandler<LoroEncodeException> {
    public static FfiConverterTypeLoroEncodeError INSTANCE = new FfiConverterTypeLoroEncodeError();

    /// <summary>
    /// Each of the three tags builds its own LoroEncodeException subtype around the message that
    /// follows, so callers can catch the cases apart.
    /// </summary>
    public override LoroEncodeException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1:
                return new LoroEncodeException.FrontiersNotFound(FfiConverterString.INSTANCE.Read(stream));
            case 2:
                return new LoroEncodeException.ShallowSnapshotIncompatibleWithOldFormat(FfiConverterString.INSTANCE.Read(stream));
            case 3:
                return new LoroEncodeException.UnknownContainer(FfiConverterString.INSTANCE.Read(stream));
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeLoroEncodeError.Read()", value));
        }
    }

    public override int AllocationSize(LoroEncodeException value) {
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    public override void Write(LoroEncodeException value, BigEndianStream stream) {
        // The tags here must match those in Read. UnknownContainer, and any other subtype, falls
        // through to tag 3, so only the first two need explicit cases.
        switch (value) {
            case LoroEncodeException.FrontiersNotFound:
                stream.WriteInt(1);
                break;
            case LoroEncodeException.ShallowSnapshotIncompatibleWithOldFormat:
                stream.WriteInt(2);
                break;
            default:
                stream.WriteInt(3);
                break;
        }
        FfiConverterString.INSTANCE.Write(value.Message, stream);
    }
}

internal class FfiConverterTypeUpdateTimeoutError: FfiConverterRustBuffer<UpdateTimeoutException>, CallStatusErrorHandler<UpdateTimeoutException> {
    public static FfiConverterTypeUpdateTimeoutError INSTANCE = new FfiConverterTypeUpdateTimeoutError();

    public override UpdateTimeoutException Read(BigEndianStream stream) {
        // As with the LoroError converter, the tag is skipped and only the message is kept.
        stream.ReadInt();
        return new UpdateTimeoutException(FfiConverterString.INSTANCE.Read(stream));
    }

    public override int AllocationSize(UpdateTimeoutException value) {
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    public override void Write(UpdateTimeoutException value, BigEndianStream stream) {
        stream.WriteInt(1);
        FfiConverterString.INSTANCE.Write(value.Message, stream);
    }
}
}
