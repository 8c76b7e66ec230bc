/*
 * Name, type and class shared by questions and records. They are encoded as a domain name followed
 * by two big-endian 16-bit values.
 */
using System;

namespace Pro.Network.DNS
{
    public abstract class RecordDataBase
    {
        public string Name { get; set; } = string.Empty;
        public RecordType Type { get; set; } = RecordType.A;
        public RecordClass Class { get; set; } = RecordClass.Internet;
        public bool UnicastRequested { get; set; } = false;

        internal virtual void Decode(Reader reader)
        {
            Name = reader.ReadDomainName();
            Type = (RecordType)reader.ReadUInt16();
            Class = (RecordClass)reader.ReadUInt16();

            // The top bit of the class field is split off into UnicastRequested and added back by
            // Encode, so 0x8001 decodes to class 1 with the flag set.
            if (UnicastRequested = (((ushort)Class) & 0x8000) == 0x8000)
                Class = (RecordClass)(((ushort)Class) & ~0x8000);
        }
        
        internal virtual void Encode(Writer writer)
        {
            writer.WriteDomainName(Name);
            writer.WriteUInt16((ushort)Type);
            
            if (UnicastRequested)
                writer.WriteUInt16((ushort)(((ushort)Class) | 0x8000));
            else
                writer.WriteUInt16((ushort)Class);
        }
    }
}
