/*
 * Service location record whose data holds three 16-bit fields followed by the target host name,
 * decoded and encoded in the same fixed order.
 */
namespace Pro.Network.DNS.Records
{
    /// <summary>
    /// Service location record: priority, weight and port, then the target host name.
    /// </summary>
    public class SRVRecord : Record
    {
        protected override RecordType DerivedType => RecordType.SRV;
        public ushort Priority { get; set; }
        public ushort Weight { get; set; }
        public ushort Port { get; set; }
        /// <summary>
        /// Empty by default, so a new record encodes a name even if Target is never set.
        /// </summary>
        public string Target { get; set; } = string.Empty;

        public SRVRecord()
        {
        }

        internal SRVRecord(RecordData data, Reader reader) : base(data, reader)
        {
        }

        /// <summary>
        /// The reads must stay in the same order as the writes in OnEncodeData, or values shift
        /// between fields. length is not consulted.
        /// </summary>
        internal override void OnDecodeData(Reader reader, int length)
        {
            Priority = reader.ReadUInt16();
            Weight = reader.ReadUInt16();
            Port = reader.ReadUInt16();
            Target = reader.ReadDomainName();
        }

        internal override void OnEncodeData(Writer writer)
        {
            writer.WriteUInt16(Priority);
            writer.WriteUInt16(Weight);
            writer.WriteUInt16(Port);
            writer.WriteDomainName(Target);
        }
    }
}
