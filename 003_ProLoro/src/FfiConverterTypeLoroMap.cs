using System;

// For every type used in the interface, we provide a helper methods for conveniently
// lifting and lowering that type from C-compatible data, and for reading and writing
// values of that type in a buffer.

namespace Pro.Loro {
    internal class FfiConverterTypeLoroMap: FfiConverter<LoroMap, nint> {
        public static FfiConverterTypeLoroMap INSTANCE = new FfiConverterTypeLoroMap();

        public override nint Lower(LoroMap value)
        {
            // Only the raw pointer is returned from inside the call.
            return value.CallWithPointer<nint>((thisPtr) => thisPtr);
        }

        public override LoroMap Lift(nint value)
        {
            return new LoroMap(value);
        }

        public override LoroMap Read(BigEndianStream stream)
        {
            // The stored 64-bit value is narrowed back to a native pointer and wrapped in a new
            // managed map handle.
            return Lift((IntPtr)stream.ReadLong());
        }

        /// <summary>
        /// The pointer is always written as a signed 64-bit value, so a handle takes 8 bytes even
        /// on 32-bit platforms.
        /// </summary>
        public override int AllocationSize(LoroMap value)
        {
            return 8;
        }

        public override void Write(LoroMap value, BigEndianStream stream)
        {
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
}
