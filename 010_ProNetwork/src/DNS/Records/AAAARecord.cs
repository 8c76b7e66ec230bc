/*
 * IPv6 address record whose payload is the 16 address bytes. The Address setter rejects any other
 * address family. Decoding reads exactly 16 bytes, so the length check in Record rejects other
 * payload sizes.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Pro.Network.DNS.Records
{
    public class AAAARecord : Record
    {
        protected override RecordType DerivedType => RecordType.AAAA;
        
        public IPAddress Address
        {
            get => _address;
            set
            {
                if (value.AddressFamily != AddressFamily.InterNetworkV6)
                    throw new ArgumentException();

                _address = value;
            }
        }
        
        /// <summary>
        /// The default is the IPv6 any address, so a new record encodes 16 zero bytes.
        /// </summary>
        private IPAddress _address = IPAddress.IPv6Any;
        
        public AAAARecord()
        {
        }
        
        internal AAAARecord(RecordData data, Reader reader) : base(data, reader)
        {
        }

        internal override void OnDecodeData(Reader reader, int length)
        {
            Address = new IPAddress(reader.Read(16));
        }

        internal override void OnEncodeData(Writer writer)
        {
            writer.Write(Address.GetAddressBytes());
        }
    }
}
