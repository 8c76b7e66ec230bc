/*
 * IPv4 address record whose 4-byte payload is read and written as an IPAddress. The setter accepts
 * only IPv4 addresses.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Pro.Network.DNS.Records
{
    public class ARecord : Record
    {
        protected override RecordType DerivedType => RecordType.A;
        
        public IPAddress Address
        {
            get => _address;
            set
            {
                if (value.AddressFamily != AddressFamily.InterNetwork)
                    throw new ArgumentException();

                _address = value;
            }
        }
        
        /// <summary>
        /// The default is the IPv4 any address, so a new record encodes four zero bytes.
        /// </summary>
        private IPAddress _address = IPAddress.Any;
        
        public ARecord()
        {
        }
        
        internal ARecord(RecordData data, Reader reader) : base(data, reader)
        {
        }

        internal override void OnDecodeData(Reader reader, int length)
        {
            // Exactly 4 bytes are read whatever the length, leaving a wrong payload size to the
            // check in Record.Decode.
            Address = new IPAddress(reader.Read(4));
        }

        internal override void OnEncodeData(Writer writer)
        {
            writer.Write(Address.GetAddressBytes());
        }
    }
}
