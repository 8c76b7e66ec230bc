/*
 * Converts LoroMovableList objects to and from raw native pointers, either directly or through a
 * big-endian stream that stores each pointer as a 64-bit integer.
 */
using System;

namespace Pro.Loro {
internal class FfiConverterTypeLoroMovableList: FfiConverter<LoroMovableList, IntPtr>{
    public static FfiConverterTypeLoroMovableList INSTANCE = new FfiConverterTypeLoroMovableList();

    public override IntPtr Lower(LoroMovableList value) {
        return value.CallWithPointer(thisPtr => {
            return thisPtr;
        });
    }

    public override LoroMovableList Lift(IntPtr value) {
        return new LoroMovableList(value);
    }

    public override LoroMovableList Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(LoroMovableList value) {
        // The size is fixed at 8 bytes to match the single long that Write emits.
        return 8;
    }

    public override void Write(LoroMovableList value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
}
