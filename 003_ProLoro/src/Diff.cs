/*
 * Defines the container kinds and diff payloads passed across the native FFI boundary, and
 * converts a container kind to and from a big-endian stream. The converter writes a 4-byte integer
 * tag, 1 to 6 for the fixed kinds or 7 followed by one kind byte for Unknown, and Read maps the
 * tag back. Diff variants each carry a payload that Dispose hands to FFIObjectUtil.DisposeAll
 * according to the runtime variant.
 */
using RustBuffer = Pro.Loro.RustBuffer;
using Pro.Loro;
using System;
using System.Collections.Generic;


namespace Pro.Loro {
    /// <summary>
    /// Nested records form a tagged union; Unknown keeps its raw kind byte so an unrecognised kind
    /// can still be written back with the same byte it was read with.
    /// </summary>
    public record ContainerType {
        public record Text : ContainerType {}
        public record Map : ContainerType {}
        public record List : ContainerType {}
        public record MovableList : ContainerType {}
        public record Tree : ContainerType {}
        public record Counter : ContainerType {}
        public record Unknown(byte kind) : ContainerType {}
    }

    internal class FfiConverterTypeContainerType : FfiConverterRustBuffer<ContainerType> {
        /// <summary>
        /// The converter holds no state, so this one shared instance serves every call.
        /// </summary>
        public static FfiConverterRustBuffer<ContainerType> INSTANCE = new FfiConverterTypeContainerType();

        public override ContainerType Read(BigEndianStream stream) {
            // The tag comes first and picks the variant; for example, tag 7 followed by byte 9
            // yields Unknown(9), with the byte read only in that case.
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new ContainerType.Text();
                case 2: return new ContainerType.Map();
                case 3: return new ContainerType.List();
                case 4: return new ContainerType.MovableList();
                case 5: return new ContainerType.Tree();
                case 6: return new ContainerType.Counter();
                case 7: return new ContainerType.Unknown(FfiConverterUInt8.INSTANCE.Read(stream));
                // Any tag outside 1 to 7, such as 0 or 8, throws instead of being mapped to some
                // variant.
                default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeContainerType.Read()");
            }
        }

        /// <summary>
        /// Must agree with Write byte for byte: every variant takes 4 bytes for the tag, and
        /// Unknown adds whatever the UInt8 converter reports for its kind byte.
        /// </summary>
        public override int AllocationSize(ContainerType value) {
            switch(value)
            {
                case ContainerType.Text:
                    return 4;
                case ContainerType.Map:
                    return 4;
                case ContainerType.List:
                    return 4;
                case ContainerType.MovableList:
                    return 4;
                case ContainerType.Tree:
                    return 4;
                case ContainerType.Counter:
                    return 4;
                case ContainerType.Unknown variant_value:
                    return 4 + FfiConverterUInt8.INSTANCE.AllocationSize(variant_value.kind);
                default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeContainerType.AllocationSize()");
            }
        }

        /// <summary>
        /// These tag numbers must stay identical to the ones Read switches on, or a written value
        /// would read back as a different kind or fail.
        /// </summary>
        public override void Write(ContainerType value, BigEndianStream stream) {
            switch (value) {
                case ContainerType.Text:
                    stream.WriteInt(1);
                    break;
                case ContainerType.Map:
                    stream.WriteInt(2);
                    break;
                case ContainerType.List:
                    stream.WriteInt(3);
                    break;
                case ContainerType.MovableList:
                    stream.WriteInt(4);
                    break;
                case ContainerType.Tree:
                    stream.WriteInt(5);
                    break;
                case ContainerType.Counter:
                    stream.WriteInt(6);
                    break;
                case ContainerType.Unknown variant_value:
                    stream.WriteInt(7);
                    FfiConverterUInt8.INSTANCE.Write(variant_value.kind, stream);
                    break;
                default:
                    throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeContainerType.Write()");
            }
        }
    }
    
    /// <summary>
    /// Each variant wraps one payload from the native side; callers dispose a Diff so that payload
    /// is passed on for release.
    /// </summary>
    public record Diff : IDisposable, IEquatable<Diff>
    {
        public record List(List<ListDiffItem> diff) : Diff {}
        public record Text(List<TextDelta> diff) : Diff {}
        public record Map(MapDelta diff) : Diff {}
        public record Tree(TreeDiff diff) : Diff {}
        public record Counter(double diff) : Diff {}
        public record Unknown : Diff {}

        /// <summary>
        /// Dispatches on the concrete variant; Unknown carries no payload and does nothing, while a
        /// plain Diff that is no listed variant reaches the default branch and throws.
        /// </summary>
        public void Dispose()
        {
            switch(this) {
                case List variant_value:
                    FFIObjectUtil.DisposeAll(variant_value.diff);
                    break;
                case Text variant_value:
                    FFIObjectUtil.DisposeAll(variant_value.diff);
                    break;
                case Map variant_value:
                    FFIObjectUtil.DisposeAll(variant_value.diff);
                    break;
                case Tree variant_value:
                    FFIObjectUtil.DisposeAll(variant_value.diff);
                    break;
                case Counter variant_value:
                    FFIObjectUtil.DisposeAll(variant_value.diff);
                    break;
                case Unknown:
                    break;
                default:
                    throw new InternalException($"invalid enum value '{this}' in Diff.Dispose()");
            }
        }

    }

}
