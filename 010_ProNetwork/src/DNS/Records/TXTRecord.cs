using System.Collections.Generic;
using System.Text;

namespace Pro.Network.DNS.Records
{
    /// <summary>
    /// Text record: the data section is a run of length-prefixed strings.
    /// </summary>
    public class TXTRecord : Record
    {
        protected override RecordType DerivedType => RecordType.TXT;
        public List<string> Strings { get; } = new List<string>();

        public TXTRecord()
        {
        }

        internal TXTRecord(RecordData data, Reader reader) : base(data, reader)
        {
        }

        internal override void OnDecodeData(Reader reader, int length)
        {
            // Strings are read as raw bytes: a length byte here is never a compression pointer.
            int end = reader.Offset + length;
            while (reader.Offset < end)
                Strings.Add(Encoding.UTF8.GetString(reader.Read(reader.ReadByte())));
        }

        internal override void OnEncodeData(Writer writer)
        {
            Strings.ForEach(writer.WriteString);
        }
    }
}
