/*
 * Converts LoroText objects to and from native pointers, passed directly as an IntPtr or as a
 * 64-bit big-endian value in a stream.
 */
using Pro.Loro;
using System;
using System.Runtime.CompilerServices;

using uniffi.loro;

namespace uniffi.loro {
internal class FfiConverterTypeLoroText: FfiConverter<LoroText, IntPtr> {
    public static FfiConverterTypeLoroText INSTANCE = new FfiConverterTypeLoroText();

    public override IntPtr Lower(LoroText value) {
        // The callback returns the pointer it receives unchanged.
        return value.CallWithPointer((thisPtr) => thisPtr);
    }

    public override LoroText Lift(IntPtr value) {
        return new LoroText(value);
    }

    public override LoroText Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(LoroText value) {
        // Eight bytes, matching the single 64-bit long that Write emits and Read consumes.
        return 8;
    }

    public override void Write(LoroText value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
}
