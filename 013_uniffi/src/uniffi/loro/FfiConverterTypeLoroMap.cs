/*
 * Converts LoroMap objects to and from native pointers, either directly or as eight-byte
 * big-endian values in a byte stream.
 */
using Pro.Loro;
namespace uniffi.loro;

internal class FfiConverterTypeLoroMap : FfiConverter<LoroMap, nint>
{
    public override nint Lower(LoroMap value)
    {
        // Returns the pointer that the map wraps, as passed to the CallWithPointer callback.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override LoroMap Lift(nint value)
    {
        return new LoroMap(value);
    }

    public override LoroMap Read(BigEndianStream stream)
    {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(LoroMap value)
    {
        // Always eight bytes, matching the 64-bit value that Write emits.
        return 8;
    }

    public override void Write(LoroMap value, BigEndianStream stream)
    {
        stream.WriteLong(Lower(value).ToInt64());
    }

    public static FfiConverterTypeLoroMap INSTANCE = new FfiConverterTypeLoroMap();
}
