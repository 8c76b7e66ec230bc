/*
 * Converts LoroText objects to and from raw native pointers, either directly as an IntPtr or as a
 * big-endian 64-bit value in a stream, with Read and Write built on Lift and Lower.
 */
using System;

namespace Pro.Loro {
class FfiConverterTypeLoroText: FfiConverter<LoroText, IntPtr> {
    public static FfiConverterTypeLoroText INSTANCE = new FfiConverterTypeLoroText();

    public override IntPtr Lower(LoroText value) {
        return value.CallWithPointer(thisPtr => {
            return (thisPtr);
        });
    }

    public override LoroText Lift(IntPtr value) {
        return new LoroText(value);
    }

    public override LoroText Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(LoroText value) {
        // Always 8 bytes, matching the single long that Write emits, whatever the platform's
        // pointer size.
        return 8;
    }

    public override void Write(LoroText value, BigEndianStream stream) {
        stream.WriteLong((Lower(value)).ToInt64());
    }
}
}
