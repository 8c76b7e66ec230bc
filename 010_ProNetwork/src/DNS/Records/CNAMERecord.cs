/*
 * Alias record whose payload is a domain name. Decoding follows compression pointers, while
 * encoding always writes full uncompressed labels.
 */
namespace Pro.Network.DNS.Records
{
    public class CNAMERecord : Record
    {
        protected override RecordType DerivedType => RecordType.CNAME;
        public string Alias { get; set; } = string.Empty;

        public CNAMERecord()
        {
        }

        internal CNAMERecord(RecordData data, Reader reader) : base(data, reader)
        {
        }
        
        internal override void OnDecodeData(Reader reader, int length)
        {
            Alias = reader.ReadDomainName();
        }
        
        internal override void OnEncodeData(Writer writer)
        {
            writer.WriteDomainName(Alias);
        }
    }
}
