/*
 * Pointer record whose data is read and written as one domain name through the shared Reader and
 * Writer.
 */
namespace Pro.Network.DNS.Records
{
    /// <summary>
    /// Pointer record whose data is a single domain name.
    /// </summary>
    public class PTRRecord : Record
    {
        protected override RecordType DerivedType => RecordType.PTR;
        public string DomainName { get; set; } = string.Empty;

        public PTRRecord()
        {
        }

        /// <summary>
        /// Used when reading a message. The record data and reader go straight to the base Record
        /// constructor.
        /// </summary>
        internal PTRRecord(RecordData data, Reader reader) : base(data, reader)
        {
        }

        /// <summary>
        /// length is not consulted; how many bytes are consumed is left to ReadDomainName.
        /// </summary>
        internal override void OnDecodeData(Reader reader, int length)
        {
            DomainName = reader.ReadDomainName();
        }

        internal override void OnEncodeData(Writer writer)
        {
            writer.WriteDomainName(DomainName);
        }
    }
}
