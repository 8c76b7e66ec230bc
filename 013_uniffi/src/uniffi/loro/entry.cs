/*
 * Encodes and decodes optional LoroText, LoroTree, LoroUnknown and OnPop values in a big-endian
 * buffer using a one-byte presence tag. A null value is written as the single byte 0. A present
 * value is written as the byte 1 followed by whatever the matching non-optional converter writes.
 * Each of the four classes follows this same pattern, and AllocationSize must always agree with
 * Write so the buffer is sized exactly.
 */
using Pro.Loro;
namespace uniffi.loro {
    internal class FfiConverterOptionalTypeLoroText: FfiConverterRustBuffer<LoroText?> {
        /// <summary>
        /// Callers reach the converter through this shared instance, since the class keeps no
        /// per-call state.
        /// </summary>
        public static FfiConverterOptionalTypeLoroText INSTANCE = new FfiConverterOptionalTypeLoroText();

        public override LoroText? Read(BigEndianStream stream) {
            // Any nonzero tag counts as present, not only 1. The tag byte is consumed first so
            // that the inner converter starts reading at its own payload.
            if (stream.ReadByte() == 0) {
                return null;
            } else {
                return FfiConverterTypeLoroText.INSTANCE.Read(stream);
            }
        }

        public override int AllocationSize(LoroText? value) {
            if (value is LoroText) {
                // This must match Write byte for byte: null takes 1 byte, and a present value
                // takes 1 tag byte plus the inner converter's size.
                return 1 + FfiConverterTypeLoroText.INSTANCE.AllocationSize(value);
            } else {
                return 1;
            }
        }

        public override void Write(LoroText? value, BigEndianStream stream) {
            if (value is LoroText) {
                // The tag must come before the payload, because Read checks it first to decide
                // whether a payload follows.
                stream.WriteByte((byte)1);
                FfiConverterTypeLoroText.INSTANCE.Write(value, stream);
            } else {
                stream.WriteByte((byte)0);
            }
        }
        
    }
}
namespace uniffi.loro {
    internal class FfiConverterOptionalTypeLoroTree: FfiConverterRustBuffer<LoroTree?> {
        public static FfiConverterOptionalTypeLoroTree INSTANCE = new FfiConverterOptionalTypeLoroTree();

        public override LoroTree? Read(BigEndianStream stream) {
            // Same tag check as the text converter: a 0 tag means null and no further bytes are
            // read for this value.
            if (stream.ReadByte() == 0) {
                return null;
            } else {
                return FfiConverterTypeLoroTree.INSTANCE.Read(stream);
            }
        }

        public override int AllocationSize(LoroTree? value) {
            if (value is LoroTree) {
                // For example, if the inner converter reports n bytes, the optional value needs n
                // + 1 bytes in total.
                return 1 + FfiConverterTypeLoroTree.INSTANCE.AllocationSize(value);
            } else {
                return 1;
            }
        }

        public override void Write(LoroTree? value, BigEndianStream stream) {
            if (value is LoroTree) {
                stream.WriteByte((byte)1);
                FfiConverterTypeLoroTree.INSTANCE.Write(value, stream);
            } else {
                stream.WriteByte((byte)0);
            }
        }
        
    }
}
namespace uniffi.loro {
    internal class FfiConverterOptionalTypeLoroUnknown: FfiConverterRustBuffer<LoroUnknown?> {
        public static FfiConverterOptionalTypeLoroUnknown INSTANCE = new FfiConverterOptionalTypeLoroUnknown();

        public override LoroUnknown? Read(BigEndianStream stream) {
            // The tag is read before deciding anything, so a null value consumes exactly one byte
            // of the stream.
            if (stream.ReadByte() == 0) {
                return null;
            } else {
                return FfiConverterTypeLoroUnknown.INSTANCE.Read(stream);
            }
        }

        public override int AllocationSize(LoroUnknown? value) {
            if (value is LoroUnknown) {
                return 1 + FfiConverterTypeLoroUnknown.INSTANCE.AllocationSize(value);
            } else {
                return 1;
            }
        }

        public override void Write(LoroUnknown? value, BigEndianStream stream) {
            if (value is LoroUnknown) {
                stream.WriteByte((byte)1);
                FfiConverterTypeLoroUnknown.INSTANCE.Write(value, stream);
            } else {
                // A null value writes no payload bytes, which keeps the 1-byte size given by
                // AllocationSize.
                stream.WriteByte((byte)0);
            }
        }
        
    }
}
namespace uniffi.loro {
    internal class FfiConverterOptionalTypeOnPop: FfiConverterRustBuffer<OnPop?> {
        public static FfiConverterOptionalTypeOnPop INSTANCE = new FfiConverterOptionalTypeOnPop();

        public override OnPop? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            } else {
                return FfiConverterTypeOnPop.INSTANCE.Read(stream);
            }
        }

        public override int AllocationSize(OnPop? value) {
            if (value is OnPop) {
                return 1 + FfiConverterTypeOnPop.INSTANCE.AllocationSize(value);
            } else {
                return 1;
            }
        }

        public override void Write(OnPop? value, BigEndianStream stream) {
            if (value is OnPop) {
                stream.WriteByte((byte)1);
                // The inner write follows the 1 tag, giving the layout that Read and
                // AllocationSize assume.
                FfiConverterTypeOnPop.INSTANCE.Write(value, stream);
            } else {
                stream.WriteByte((byte)0);
            }
        }
        
    }
}
