/*
 * Defines value records and error types that cross a foreign-function boundary, together with
 * converters that encode each one to a big-endian byte stream and decode it back. Each converter's
 * Read, AllocationSize and Write must agree on field order and field types. Plain records write
 * their fields in declaration order with no prefix. The error and ContainerId unions start with a
 * 4-byte integer tag that picks the variant. Primitive, string, dictionary and enum fields are
 * handled by shared INSTANCE converters, and an unknown tag or unmatched subtype raises
 * InternalException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
#pragma warning disable 8019

namespace Pro.Loro {
/**
 * The version range of a certain peer
 */
public record VersionRangeItem (
    /**
     * The peer id
     */ulong peer, 
    /**
     * The start counter of the peer. (inclusive)
     */int start, 
    /**
     * The end counter of the peer. (exclusive)
     */int end
) {

}
/// <summary>
/// Encodes VersionRangeItem as peer (UInt64), then start and end (Int32), with no tag because the
/// record has only one shape.
/// </summary>
internal class FfiConverterTypeVersionRangeItem: FfiConverterRustBuffer<VersionRangeItem> {
    /// <summary>
    /// Named arguments do not set the read order; C# evaluates arguments left to right, so the
    /// stream is consumed in the same order Write produces it.
    /// </summary>
    public override VersionRangeItem Read(BigEndianStream stream) {
        return new VersionRangeItem(
            peer: FfiConverterUInt64.INSTANCE.Read(stream),
            start: FfiConverterInt32.INSTANCE.Read(stream),
            end: FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds the sizes of the three field encodings so a caller can reserve the buffer before Write
    /// runs.
    /// </summary>
    public override int AllocationSize(VersionRangeItem value) {
        return (
            FfiConverterUInt64.INSTANCE.AllocationSize(value.peer) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.start) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.end)
        );
    }

    /// <summary>
    /// The order must match Read, since the reader relies on position alone to tell start from end.
    /// </summary>
    public override void Write(VersionRangeItem value, BigEndianStream stream) {
            FfiConverterUInt64.INSTANCE.Write(value.peer, stream);
            FfiConverterInt32.INSTANCE.Write(value.start, stream);
            FfiConverterInt32.INSTANCE.Write(value.end, stream);
    }

    /// <summary>
    /// The class declares no fields, so one shared instance can serve every call.
    /// </summary>
    public static FfiConverterTypeVersionRangeItem INSTANCE = new FfiConverterTypeVersionRangeItem();

}

/**
 * The difference between two version vectors.
 */
public record VersionVectorDiff (
    /**
     * Operations included in the left side but not in the right side
     */Dictionary<ulong, CounterSpan> retreat, 
    /**
     * Operations included in the right side but not in the left side
     */Dictionary<ulong, CounterSpan> forward
) {

}
/// <summary>
/// Encodes the two dictionaries back to back, retreat first and forward second, each through the
/// same dictionary converter.
/// </summary>
internal class FfiConverterTypeVersionVectorDiff: FfiConverterRustBuffer<VersionVectorDiff> {
    /// <summary>
    /// If the two reads were swapped, the retreat and forward sets would be exchanged without any
    /// error being raised.
    /// </summary>
    public override VersionVectorDiff Read(BigEndianStream stream) {
        return new VersionVectorDiff(
            retreat: FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Read(stream),
            forward: FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(VersionVectorDiff value) {
        return (
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.AllocationSize(value.retreat) +
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.AllocationSize(value.forward)
        );
    }

    /// <summary>
    /// Uses the same retreat-then-forward order as Read.
    /// </summary>
    public override void Write(VersionVectorDiff value, BigEndianStream stream) {
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Write(value.retreat, stream);
            FfiConverterDictionaryUInt64TypeCounterSpan.INSTANCE.Write(value.forward, stream);
    }

    public static FfiConverterTypeVersionVectorDiff INSTANCE = new FfiConverterTypeVersionVectorDiff();

}


/// <summary>
/// The constructor is private, so only the nested variant classes declared inside this type can
/// derive from it and the set of variants is closed.
/// </summary>
public class CannotFindRelativePosition: UniffiException {
    private CannotFindRelativePosition(string message): base(message) {
    }
    
    public class ContainerDeleted: CannotFindRelativePosition {
        public ContainerDeleted(string message): base(message) {
        }
    }
    
    public class HistoryCleared: CannotFindRelativePosition {
        public HistoryCleared(string message): base(message) {
        }
    }
    
    public class IdNotFound: CannotFindRelativePosition {
        public IdNotFound(string message): base(message) {
        }
    }
    

}

/// <summary>
/// Converts the error union through a leading integer tag. It also implements
/// CallStatusErrorHandler so it can be supplied wherever that handler type is required.
/// </summary>
internal class FfiConverterTypeCannotFindRelativePosition : FfiConverterRustBuffer<CannotFindRelativePosition>, CallStatusErrorHandler<CannotFindRelativePosition> {
    public override CannotFindRelativePosition Read(BigEndianStream stream) {
        // Tags are 1-based: 1 is ContainerDeleted, 2 is HistoryCleared and 3 is IdNotFound. The
        // variant's message string follows the tag.
        var value = stream.ReadInt();
        switch (value) {
                case 1:
                    return new CannotFindRelativePosition.ContainerDeleted(
                        FfiConverterString.INSTANCE.Read(stream)
                        );
                case 2:
                    return new CannotFindRelativePosition.HistoryCleared(
                        FfiConverterString.INSTANCE.Read(stream)
                        );
                case 3:
                    return new CannotFindRelativePosition.IdNotFound(
                        FfiConverterString.INSTANCE.Read(stream)
                        );
                default:
                    // Any other tag, such as 0 or 4, means the stream does not match this layout,
                    // so reading stops here.
                    throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeCannotFindRelativePosition.Read()", value));
        }
    }

    /// <summary>
    /// The size is the same for every variant: 4 bytes for the tag plus the encoded message. For
    /// example, it is 4 plus whatever the string converter reports for value.Message.
    /// </summary>
    public override int AllocationSize(CannotFindRelativePosition value) {
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    public override void Write(CannotFindRelativePosition value, BigEndianStream stream) {
        // Type patterns pick the tag. The variants are siblings, so the case order does not change
        // the result, and a null value matches none of them and falls to default.
        switch (value) {
            case CannotFindRelativePosition.ContainerDeleted:
                stream.WriteInt(1);
                return;
            case CannotFindRelativePosition.HistoryCleared:
                stream.WriteInt(2);
                return;
            case CannotFindRelativePosition.IdNotFound:
                stream.WriteInt(3);
                return;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeCannotFindRelativePosition.Write()", value));
        }
    }

    public static FfiConverterTypeCannotFindRelativePosition INSTANCE = new FfiConverterTypeCannotFindRelativePosition();

}


/// <summary>
/// As with the other error base, the private constructor restricts subclasses to the two variants
/// nested here.
/// </summary>
public class ChangeTravelException: UniffiException {
    private ChangeTravelException(string message): base(message) {
    }
    
    public class TargetIdNotFound: ChangeTravelException {
        public TargetIdNotFound(string message): base(message) {
        }
    }
    
    public class TargetVersionNotIncluded: ChangeTravelException {
        public TargetVersionNotIncluded(string message): base(message) {
        }
    }
    

}

/// <summary>
/// Same scheme as the relative-position error converter, but with only two tags.
/// </summary>
internal class FfiConverterTypeChangeTravelError : FfiConverterRustBuffer<ChangeTravelException>, CallStatusErrorHandler<ChangeTravelException> {
    public override ChangeTravelException Read(BigEndianStream stream) {
        // Tag 1 is TargetIdNotFound and tag 2 is TargetVersionNotIncluded, each followed by its
        // message string.
        var value = stream.ReadInt();
        switch (value) {
                case 1:
                    return new ChangeTravelException.TargetIdNotFound(
                        FfiConverterString.INSTANCE.Read(stream)
                        );
                case 2:
                    return new ChangeTravelException.TargetVersionNotIncluded(
                        FfiConverterString.INSTANCE.Read(stream)
                        );
                default:
                    throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeChangeTravelError.Read()", value));
        }
    }

    public override int AllocationSize(ChangeTravelException value) {
        // Counts the 4-byte tag plus the message encoding, whichever variant is passed.
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    public override void Write(ChangeTravelException value, BigEndianStream stream) {
        // Maps each variant back to the tag number that Read expects.
        switch (value) {
            case ChangeTravelException.TargetIdNotFound:
                stream.WriteInt(1);
                return;
            case ChangeTravelException.TargetVersionNotIncluded:
                stream.WriteInt(2);
                return;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeChangeTravelError.Write()", value));
        }
    }

    public static FfiConverterTypeChangeTravelError INSTANCE = new FfiConverterTypeChangeTravelError();

}

/// <summary>
/// A tagged union: Root names a container by string, and Normal identifies it by peer and counter.
/// Both variants carry a ContainerType.
/// </summary>
public record ContainerId {

    /// <summary>
    /// The constructor is public, so other records could derive from ContainerId. Such a subtype
    /// matches neither case in the converter and reaches its default branch.
    /// </summary>
    public ContainerId() {}

    public record Root (string name, ContainerType containerType): ContainerId;
    public record Normal (ulong peer, int counter, ContainerType containerType): ContainerId;
}

internal class FfiConverterTypeContainerID : FfiConverterRustBuffer<ContainerId> {
    public override ContainerId Read(BigEndianStream stream) {
        // Tag 1 is followed by name and container type. Tag 2 is followed by peer, counter and
        // container type, in the order the positional arguments are evaluated.
        var value = stream.ReadInt();
        switch (value) {
            case 1:
                return new ContainerId.Root(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterTypeContainerType.INSTANCE.Read(stream)
                    );
            case 2:
                return new ContainerId.Normal(
                    FfiConverterUInt64.INSTANCE.Read(stream),
                    FfiConverterInt32.INSTANCE.Read(stream),
                    FfiConverterTypeContainerType.INSTANCE.Read(stream)
                    );
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeContainerID.Read()", value));
        }
    }

    /// <summary>
    /// Positional patterns deconstruct the variant so that each field's size can be added to the
    /// 4-byte tag. For a Root this is 4 plus the name's string size plus the container type's size.
    /// </summary>
    public override int AllocationSize(ContainerId value) {
        switch(value) {
            case ContainerId.Root(var name, var containerType): {
                return 
                    4
                    + FfiConverterString.INSTANCE.AllocationSize(name)
                    + FfiConverterTypeContainerType.INSTANCE.AllocationSize(containerType);
            }
            case ContainerId.Normal(var peer, var counter, var containerType): {
                return 
                    4
                    + FfiConverterUInt64.INSTANCE.AllocationSize(peer)
                    + FfiConverterInt32.INSTANCE.AllocationSize(counter)
                    + FfiConverterTypeContainerType.INSTANCE.AllocationSize(containerType);
            }
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeContainerID.AllocationSize()", value));
        }
    }

    public override void Write(ContainerId value, BigEndianStream stream) {
        switch(value) {
            // Writes the tag first and then the fields in the same order Read consumes them.
            case ContainerId.Root(var name, var containerType):
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(name, stream);
                FfiConverterTypeContainerType.INSTANCE.Write(containerType, stream);
                break;
            // Peer comes before counter to match the constructor argument order used in Read.
            case ContainerId.Normal(var peer, var counter, var containerType):
                stream.WriteInt(2);
                FfiConverterUInt64.INSTANCE.Write(peer, stream);
                FfiConverterInt32.INSTANCE.Write(counter, stream);
                FfiConverterTypeContainerType.INSTANCE.Write(containerType, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeContainerID.Write()", value));
        }
    }

    /// <summary>
    /// This field is typed as the base converter rather than the concrete class, so callers see
    /// only the FfiConverterRustBuffer members.
    /// </summary>
    public static FfiConverterRustBuffer<ContainerId> INSTANCE = new FfiConverterTypeContainerID();
}
}
