/*
 * Adds the TTL to the common record fields. On the wire it follows name, type and class as an
 * unsigned 32-bit count of seconds.
 */
using Pro.Common.Time;

namespace Pro.Network.DNS
{
    internal class RecordData : RecordDataBase
    {
        public TimeSlice TTL { get; set; } = TimeSlice.Zero;

        public RecordData()
        {
        }

        internal RecordData(Reader reader)
        {
            Decode(reader);
        }
        
        internal override void Decode(Reader reader)
        {
            base.Decode(reader);
            TTL = TimeSlice.FromSeconds(reader.ReadUInt32());
        }
        
        internal override void Encode(Writer writer)
        {
            base.Encode(writer);
            writer.WriteUInt32((uint)TTL.TotalSeconds);
        }
    }
}
